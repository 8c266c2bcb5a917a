// Stand-in for the game's fonts, icons and text resources: fonts draw text through Graphics,
// icons are blank placeholders, and texts are plain placeholder words.
public class Messenger
{
	public static Messenger af = new Messenger();

	public static Messenger adt = new Messenger();

	public static Messenger an = new Messenger();

	public static Messenger aa = new Messenger();

	public static Messenger adw = new Messenger();

	public static Messenger al = new Messenger();

	public static Messenger ak = new Messenger();

	public static int AlignLeft = 0;

	public static int AlignRight = 1;

	/// <summary>
	/// align is ignored in this stub, so text is recorded at x as given rather than shifted for
	/// right alignment.
	/// </summary>
	public void DrawString(Graphics g, string text, int x, int y, int align)
	{
		g.DrawString(text, x, y);
	}

	public void DrawString(Graphics g, string text, int x, int y, int align, Messenger border)
	{
		g.DrawString(text, x, y);
	}
}

public class fw
{
	public static int g = 3;
}

public class fo
{
	public static GameImage xuIcon = new GameImage("icon xu");

	public static GameImage ticketIcon = new GameImage("icon ticket");

	public static GameImage luongIcon = new GameImage("icon luong");

	public static GameImage luongKhoaIcon = new GameImage("icon luongKhoa");
}

public class SmallImage
{
	public static void Draw(Graphics g, int id, int x, int y, int transform, int anchor)
	{
		g.DrawImage(new GameImage("small " + id), x, y, anchor);
	}
}

public class eg
{
	public static string ez = "xu";

	public static string fa = "luong";

	public static string e = "Not enough";

	public static string i = "Lucky numbers";

	public static int oe;
}
