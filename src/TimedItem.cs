/// <summary>
/// Keeps a static list of bag items that are used again whenever their delay in seconds has passed.
/// RefreshTimers compares the time since each entry's last use with its delay and calls
/// UseItemInBag, which sends a use packet for the first matching bag slot. ShowEntries draws one
/// line per entry, and ContainsId and RemoveById look entries up by item id.
/// </summary>
public class TimedItem {
	public TimedItem() {
	}
	
	
	public TimedItem(string name, int id, int delay, long timeUse) {
		this.name = name;
		this.id = id;
		this.delay = delay;
		this.timeUse = timeUse;
	}

	public static void RefreshTimers() {
		for (int i = 0; i < TimedItem.Entries.Count(); i++) {
			TimedItem entry = (TimedItem)TimedItem.Entries.ElementAt(i);
			long elapsed = Clock.CurrentTimeMillis() - entry.timeUse;
			// The delay is in seconds and the times are in milliseconds. With delay 5 and timeUse
			// 10000, the item is used at 15001 but not at 15000, because the comparison is strict.
			if (elapsed > entry.delay * 1000) {
				TimedItem.UseItemInBag(entry.id);
				// The timer restarts even when no bag slot holds the item.
				entry.timeUse = Clock.CurrentTimeMillis();
			}
		}
	}

	
	
	public static void ShowEntries(Graphics g, int x, int y) {
		for (int i = 0; i < TimedItem.Entries.Count(); i++) {
			TimedItem entry = (TimedItem)TimedItem.Entries.ElementAt(i);
			string str = StringDecryptor.Decrypt ("", 57437) + entry.name + StringDecryptor.Decrypt ("", 62013) + entry.delay + StringDecryptor.Decrypt ("", 58770);
			Messenger.af.DrawString(g, str, x, y, 0);
			y += 10;
		}
	}

	 
	public static bool ContainsId(int itemId) {
		for (int i = 0; i < TimedItem.Entries.Count(); i++) {
			if (((TimedItem)TimedItem.Entries.ElementAt(i)).id == itemId) {
				return true;
			}
		}
		return false;
	}

	

	/// <summary>
	/// Removes only the first entry with the id, then stops so that the index does not shift
	/// mid-loop.
	/// </summary>
	public static void RemoveById(int itemId) {
		for (int i = 0; i < TimedItem.Entries.Count(); i++) {
			if (((TimedItem)TimedItem.Entries.ElementAt(i)).id == itemId) {
				TimedItem.Entries.RemoveAt(i);
				break;
			}
		}
	}
	
	
	
	

	
	public static void UseItemInBag(int itemId) {
        for (int i = 0; i < Player.GetMyCharacter().arrItemBag.Length; i++) {
            ItemSlot slot = Player.GetMyCharacter().arrItemBag[i];
			if (slot != null && slot.template.id == itemId) {
				// The slot's indexUI is cast to sbyte. Only the first matching slot is used.
				PacketSender.GetInstance().UseItem(0, 1, (sbyte)slot.indexUI, -1);
				return;
			}
		}
	}

	public static ItemList Entries = new ItemList();
	
	public string name;
	
	public int id;
	
	public int delay;
	
	public long timeUse;
}
