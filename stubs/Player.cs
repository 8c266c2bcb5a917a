// Stand-in for the game's characters, NPCs and mobs: they hold what the scenes read and set;
// their painting is one placeholder image each, and skills and movement are not rebuilt.
public class Player : IMetricSource
{
	private static Player myCharacter = new Player();

	public static ItemList ato = new ItemList();

	public int charID;

	public string cName;

	public int clanID = -1;

	public Clan clan;

	public int x;

	public int y;

	public int atb;

	public byte atc;

	public int cdir;

	public int statusMe;

	public int cHP;

	public int xu;

	public int luong;

	public int luongKhoa;

	public ItemSlot[] arrItemBag = new ItemSlot[20];

	public Mob mobFocus;

	public Npc npcFocus;

	public Player charFocus;

	public IMetricSource itemFocus;

	public TaskInfo taskMaint;

	public Command cmdMenu;

	public ChatBubble chatInfo;

	public object skillPaint;

	public int indexSkill;

	public bool isMabuHold;

	public bool isShadown;

	public bool isFusion;

	public int tFusion;

	public static Player GetMyCharacter()
	{
		return Player.myCharacter;
	}

	public static bool db(Player character)
	{
		return true;
	}

	public int GetX()
	{
		return this.x;
	}

	public int GetY()
	{
		return this.y;
	}

	public virtual void Paint(Graphics g)
	{
		g.DrawImage(new GameImage("char " + this.charID + " " + this.cName), this.x, this.y, Graphics.aee | Graphics.adz);
	}

	public void cl(Graphics g)
	{
	}

	public void cr(Graphics g, int x, int y, int frame)
	{
	}

	public void ch(Graphics g, int x, int y)
	{
	}

	public void ct(Graphics g)
	{
	}

	public void bf(Graphics g)
	{
	}

	public object[] bx()
	{
		return null;
	}

	public void br(object skill, int index)
	{
		this.skillPaint = skill;
		this.indexSkill = index;
	}

	public void eh()
	{
		this.isFusion = false;
		this.tFusion = 0;
	}

	public bool bz()
	{
		return true;
	}

	public bool dt(Player character)
	{
		return false;
	}

	public void MoveTo(int x, int y, int speed)
	{
		this.x = x;
		this.y = y;
	}

	public int GetTotalLuong()
	{
		return this.luong + this.luongKhoa;
	}
}

public class Npc : Player
{
	public NpcTemplate template;

	public override void Paint(Graphics g)
	{
		g.DrawImage(new GameImage("npc " + this.template.npcTemplateId), this.x, this.y, Graphics.aee | Graphics.adz);
	}

	public void d(Graphics g)
	{
	}
}

public class Mob : IMetricSource
{
	public int mobId;

	public int x;

	public int y;

	public int GetX()
	{
		return this.x;
	}

	public int GetY()
	{
		return this.y;
	}

	public void Paint(Graphics g)
	{
		g.DrawImage(new GameImage("mob " + this.mobId), this.x, this.y, Graphics.aee | Graphics.adz);
	}
}

public class ChatBubble
{
	public void Paint(Graphics g, int x, int y, int dir)
	{
	}
}

public class StatusIcon
{
	public void h(Graphics g, int x, int y)
	{
	}

	public void i(Graphics g, int x, int y)
	{
	}
}
