using System;
using System.Diagnostics;

public class fs
{
	private static Random random = new Random();

	public static int q(int a, int b)
	{
		return fs.random.Next(a, b);
	}

	public static int v(int x)
	{
		return x < 0 ? -x : x;
	}

	public static int b(int degrees)
	{
		return (int)(Math.Sin(degrees * Math.PI / 180) * 1024);
	}

	public static int c(int degrees)
	{
		return (int)(Math.Cos(degrees * Math.PI / 180) * 1024);
	}

	public static void h(string text)
	{
		Debug.WriteLine(text);
	}
}

public class b
{
	public static void c(string text)
	{
		Console.Error.WriteLine(text);
	}
}

public class Clock
{
	public static long l()
	{
		return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
	}

	public static void z(Graphics g)
	{
	}
}

public class TimeFormatter
{
	public static string i(long time)
	{
		return DateTimeOffset.FromUnixTimeMilliseconds(time).ToLocalTime().ToString("HH:mm:ss");
	}
}
