/// <summary>
/// Base for screens: Update, HandleInput and Draw are empty until overridden, and OnEnter makes the
/// screen the one Main.Frame drives.
/// </summary>
public class BaseScreen
{
	public static int sz;

	public static int ta;

	public Command cmdMenu;

	public virtual void Update()
	{
	}

	public virtual void HandleInput()
	{
	}

	public virtual void Draw(Graphics g)
	{
	}

	public virtual void OnEnter()
	{
		Dialogs.currentScreen = this;
	}
}

public class Command
{
	public int x;

	public int y;
}
