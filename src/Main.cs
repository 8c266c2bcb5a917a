/// <summary>
/// Start sizes the screen and enters the game scene. Each Frame stamps the time, advances the tick,
/// runs the current screen's input then update, and clears the tap flags. Paint draws that screen.
/// </summary>
public class Main
{
	public static bool abg;

	public static bool abh;

	public static void Start(int width, int height)
	{
		Dialogs.screenWidth = width;
		Dialogs.screenHeight = height;
		Dialogs.halfScreenWidth = width / 2;
		Dialogs.halfScreenHeight = height / 2;
		Dialogs.timeNow = Clock.CurrentTimeMillis();
		GameScene.GetInstance().OnEnter();
		GameScene.GetInstance().kq = true;
	}

	public static void Frame()
	{
		Dialogs.timeNow = Clock.CurrentTimeMillis();
		Dialogs.gameTick++;
		Dialogs.currentScreen.HandleInput();
		Dialogs.currentScreen.Update();
		Dialogs.blu = false;
		Dialogs.blv = false;
	}

	public static void Paint(Graphics g)
	{
		Dialogs.currentScreen.Draw(g);
	}
}
