// Stand-in for the game's sound: there is no sound device here, so it plays nothing.
public class SoundManager
{
	private static SoundManager instance = new SoundManager();

	public static SoundManager GetInstance()
	{
		return SoundManager.instance;
	}

	public void am()
	{
	}

	public void aa()
	{
	}

	public void aw()
	{
	}

	public void l()
	{
	}

	public void k()
	{
	}
}
