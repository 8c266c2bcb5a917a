/// <summary>
/// Plain data holders for tasks, item slots, exit rectangles, clans and NPC templates, filled by
/// the host and tests; fa and av only hold static fields.
/// </summary>
public class TaskInfo
{
	public int taskId;

	public int index;

	public sbyte npcTemplateId;
}

public class ItemTemplate
{
	public short id;
}

public class ItemSlot
{
	public ItemTemplate template;

	public int indexUI;

	public int quantity;
}

public class Popup
{
	public int minX;

	public int minY;

	public int maxX;

	public int maxY;
}

public class Clan
{
	public int ID;
}

public class NpcTemplate
{
	public int npcTemplateId;
}

public class fa
{
	public static bool bal;
}

public class av
{
	public static object ahc;

	public static object ahd;
}
