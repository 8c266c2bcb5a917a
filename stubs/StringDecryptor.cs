// Stand-in for the game's string decoder: it decodes nothing and returns the text as it is given.
public class StringDecryptor
{
	public static string Decrypt(string text, int key)
	{
		return text;
	}
}
