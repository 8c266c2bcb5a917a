/*
 * Helpers for random numbers, integer sine and cosine scaled by 1024, debug and error logging,
 * Unix-epoch milliseconds and local HH:mm:ss time text.
 */
using System;
using System.Diagnostics;

public class Utils
{
	private static Random random = new Random();

	public static int RandomRange(int a, int b)
	{
		return Utils.random.Next(a, b);
	}

	public static int Sin(int degrees)
	{
		// The cast truncates toward zero: Sin(30) is 511, not 512, since Math.Sin gives just under
		// 0.5.
		return (int)(Math.Sin(degrees * Math.PI / 180) * 1024);
	}

	public static int Cos(int degrees)
	{
		return (int)(Math.Cos(degrees * Math.PI / 180) * 1024);
	}

	public static void Log(string text)
	{
		Debug.WriteLine(text);
	}
}

public class ErrorLog
{
	public static void Write(string text)
	{
		Console.Error.WriteLine(text);
	}
}

public class Clock
{
	public static long CurrentTimeMillis()
	{
		return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
	}

	public static void z(Graphics g)
	{
	}
}

public class TimeFormatter
{
	public static string Format(long time)
	{
		return DateTimeOffset.FromUnixTimeMilliseconds(time).ToLocalTime().ToString("HH:mm:ss");
	}
}
