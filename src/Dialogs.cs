/// <summary>
/// Static state shared by the screens: screen size, tick counter, key and tap input and the current
/// screen. The host or tests set keyPressed, tapX, tapY, blu and blv. Main.Frame then lets the
/// current screen read them and clears blu and blv afterwards. IsTapIn excludes the right and
/// bottom edges, so a tap at x + w misses.
/// </summary>
public class Dialogs
{
	public static int screenWidth;

	public static int screenHeight;

	public static int halfScreenWidth;

	public static int halfScreenHeight;

	public static int gameTick;

	public static int dj;

	public static bool isTouch;

	public static bool blk;

	public static bool lowGraphics;

	public static bool blu;

	public static bool blv;

	public static int tapX;

	public static int tapY;

	public static long timeNow;

	public static bool[] keyPressed = new bool[14];

	public static Panel panel = new Panel();

	public static object bne;

	public static BaseScreen currentScreen;

	public static Menu menu = new Menu();

	public static PanelPainter bnk = new PanelPainter();

	public static void q(string marker, int level)
	{
		Utils.Log(marker);
	}

	public static void aa(Graphics g)
	{
		g.SetColor(0);
		g.FillRect(0, 0, Dialogs.screenWidth, Dialogs.screenHeight);
	}

	public static GameImage LoadImage(string path)
	{
		return new GameImage(path);
	}

	public static bool IsTapIn(int x, int y, int w, int h)
	{
		return Dialogs.tapX >= x && Dialogs.tapX < x + w && Dialogs.tapY >= y && Dialogs.tapY < y + h;
	}

	public static void ClearKeys()
	{
		for (int i = 0; i < Dialogs.keyPressed.Length; i++)
		{
			Dialogs.keyPressed[i] = false;
		}
	}
}
