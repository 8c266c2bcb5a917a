// Stand-in for the game's map, effects and panels: the map holds its size, backgrounds and exits;
// tiles, effects, chat and panels paint nothing or a placeholder, and effects started by bl.a are printed as "effect: ...".
using System;

public class GameState
{
	public static int mapWidth;

	public static int mapHeight;

	public static int tileColumns;

	public static int mapId;

	public static int bd;

	public static int bku;

	public static ItemList backgrounds = new ItemList();

	public static ItemList exits = new ItemList();

	public static GameImage shadowImage = new GameImage("shadow");

	public static GameImage cloudImage = new GameImage("cloud");

	public static void s(Graphics g)
	{
	}

	public static void u(Graphics g)
	{
	}
}

public class BackgroundItem
{
	public int idImage;

	public int layer;

	public void Paint(Graphics g)
	{
		g.DrawImage(new GameImage("background " + this.idImage), 0, 0, 0);
	}
}

public class Actor
{
	public static GameImage akf = new GameImage("pointer");

	public void Paint(Graphics g)
	{
	}
}

public class Effect
{
	public Effect(int id, int x, int y, int layer, int loop, int time)
	{
	}
}

public class ax
{
	public static void a(Effect effect)
	{
	}

	public static void e(Graphics g)
	{
	}

	public static void f(Graphics g)
	{
	}

	public static void g(Graphics g)
	{
	}
}

public class au
{
	public static ItemList afy = new ItemList();

	public int typeEff;

	public static void t(Graphics g)
	{
	}

	public static void w(Graphics g)
	{
	}

	public static void u(Graphics g)
	{
	}

	public static void g(Graphics g)
	{
	}
}

public class az
{
	public static ItemList t = new ItemList();

	public void Paint(Graphics g)
	{
	}
}

public class ec
{
	public static ItemList aom = new ItemList();

	public void b(Graphics g)
	{
	}

	public void c(Graphics g)
	{
	}
}

public class bl
{
	public static void a(int id, int x, int y, int range)
	{
		Console.WriteLine("effect: " + id + " at " + x + "," + y + " range " + range);
	}
}

public class df
{
	public static void k(Graphics g)
	{
	}

	public static void g(Graphics g, int x, int y, int w, int h, int color, bool border)
	{
		g.SetColor(color);
		g.FillRect(x, y, w, h);
	}
}

public class ChatPanel
{
	private static ChatPanel instance = new ChatPanel();

	public bool isShow;

	public static ChatPanel GetInstance()
	{
		return ChatPanel.instance;
	}

	public void Paint(Graphics g)
	{
	}
}

public class Panel
{
	public bool isShow;

	public bool gw()
	{
		return false;
	}
}

public class Menu
{
	public bool showMenu;
}

public class PanelPainter
{
	public void j(Graphics g)
	{
	}

	public void ak(int x, int y, int w, int h, Graphics g)
	{
		g.SetColor(16777215);
		g.FillRect(x, y, w, h);
	}
}

public class MessageDisplay
{
	public void Show(string text, int type)
	{
		Console.WriteLine("info: " + text);
	}
}
