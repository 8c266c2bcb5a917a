public class Dialogs
{
	public static int bmm;

	public static int bmn;

	public static int bmo;

	public static int bmp;

	public static int bmg;

	public static int dj;

	public static bool blj;

	public static bool blk;

	public static bool blg;

	public static bool blu;

	public static bool blv;

	public static int tapX;

	public static int tapY;

	public static long ble;

	public static bool[] blq = new bool[14];

	public static Panel bna = new Panel();

	public static object bne;

	public static BaseScreen bmy;

	public static Menu bmz = new Menu();

	public static PanelPainter bnk = new PanelPainter();

	public static void q(string marker, int level)
	{
		fs.h(marker);
	}

	public static void aa(Graphics g)
	{
		g.q(0);
		g.p(0, 0, Dialogs.bmm, Dialogs.bmn);
	}

	public static GameImage bl(string path)
	{
		return new GameImage(path);
	}

	public static bool ap(int x, int y, int w, int h)
	{
		return Dialogs.tapX >= x && Dialogs.tapX < x + w && Dialogs.tapY >= y && Dialogs.tapY < y + h;
	}

	public static void ar()
	{
		for (int i = 0; i < Dialogs.blq.Length; i++)
		{
			Dialogs.blq[i] = false;
		}
	}
}
