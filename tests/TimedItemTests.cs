/*
 * Checks, by running game frames, that timed item entries send a use-item request only when due
 * and only for items held in the bag.
 */
using Xunit;

public class TimedItemTests : SceneTest
{
	[Fact]
	public void DueEntryUsesItsBagSlotAndOneNotDueWaits()
	{
		Player.GetMyCharacter().arrItemBag[3] = new ItemSlot { template = new ItemTemplate { id = 40 }, indexUI = 3, quantity = 5 };
		TimedItem.Entries.Add(new TimedItem("Potion", 40, 1, Clock.CurrentTimeMillis() - 1500));
		// Id 41 has no bag slot, so this due entry must send nothing.
		TimedItem.Entries.Add(new TimedItem("Elixir", 41, 1, Clock.CurrentTimeMillis() - 1500));
		// Stamped now with a larger interval, this entry is not yet due.
		TimedItem.Entries.Add(new TimedItem("Tonic", 40, 60, Clock.CurrentTimeMillis()));

		Main.Frame();
		Main.Frame();

		// One request after two frames: Potion is not resent on the second frame.
		Assert.Equal("server: use item 0 1 slot 3 -1\n", this.output.ToString().Replace("\r", ""));
		Assert.Contains("text Potion1 25,140", Paint());
	}

	[Fact]
	public void RemovedEntryIsNoLongerUsed()
	{
		Player.GetMyCharacter().arrItemBag[3] = new ItemSlot { template = new ItemTemplate { id = 40 }, indexUI = 3, quantity = 5 };
		TimedItem.Entries.Add(new TimedItem("Potion", 40, 1, Clock.CurrentTimeMillis() - 1500));
		Assert.True(TimedItem.ContainsId(40));

		TimedItem.RemoveById(40);
		Main.Frame();

		Assert.False(TimedItem.ContainsId(40));
		// No output shows the removed entry was skipped.
		Assert.Equal("", this.output.ToString());
	}
}
