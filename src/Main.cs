public class Main
{
	public static bool abg;

	public static bool abh;

	public static void Start(int width, int height)
	{
		Dialogs.bmm = width;
		Dialogs.bmn = height;
		Dialogs.bmo = width / 2;
		Dialogs.bmp = height / 2;
		Dialogs.ble = Clock.l();
		GameScene.GetInstance().OnEnter();
		GameScene.GetInstance().kq = true;
	}

	public static void Frame()
	{
		Dialogs.ble = Clock.l();
		Dialogs.bmg++;
		Dialogs.bmy.HandleInput();
		Dialogs.bmy.Update();
		Dialogs.blu = false;
		Dialogs.blv = false;
	}

	public static void Paint(Graphics g)
	{
		Dialogs.bmy.Draw(g);
	}
}
