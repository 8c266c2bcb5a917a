// Stand-in for the engine's renderer and its art: nothing is drawn on a screen; each draw call is
// recorded as one line of text in screen coordinates, and every image is a blank placeholder named by its path.
using System.Collections.Generic;

public class Graphics
{
	public static int adz = 1;

	public static int aea = 2;

	public static int aee = 32;

	public static int aep = 1;

	public List<string> Calls = new List<string>();

	private int translateX;

	private int translateY;

	private int color;

	public static int GetImageWidth(GameImage image)
	{
		// Every image measures 0 by 0 in this stub rather than its real size.
		return 0;
	}

	public static int GetImageHeight(GameImage image)
	{
		return 0;
	}

	public void SetColor(int rgb)
	{
		this.color = rgb;
	}

	public void FillRect(int x, int y, int w, int h)
	{
		this.Calls.Add("fill " + (x + this.translateX) + "," + (y + this.translateY) + " " + w + "x" + h + " #" + this.color.ToString("x6"));
	}

	public void az(int x, int y, int w, int h, int alpha, int mode)
	{
		this.FillRect(x, y, w, h);
	}

	public void Translate(int x, int y)
	{
		this.translateX += x;
		this.translateY += y;
	}

	/// <summary>
	/// Clipping is ignored in this stub, so drawing outside the clip area is still recorded where a
	/// real clip would hide it.
	/// </summary>
	public void SetClip(int x, int y, int w, int h)
	{
	}

	public int GetTranslateX()
	{
		return this.translateX;
	}

	public int GetTranslateY()
	{
		return this.translateY;
	}

	public void DrawImage(GameImage image, int x, int y, int anchor)
	{
		this.Calls.Add("image " + image.name + " " + (x + this.translateX) + "," + (y + this.translateY));
	}

	public void DrawRegion(GameImage image, int srcX, int srcY, int w, int h, int transform, int x, int y, int anchor)
	{
		this.Calls.Add("image " + image.name + " frame " + srcY / h + " transform " + transform + " " + (x + this.translateX) + "," + (y + this.translateY));
	}

	public void DrawString(string text, int x, int y)
	{
		this.Calls.Add("text " + text + " " + (x + this.translateX) + "," + (y + this.translateY));
	}
}

public class GameImage
{
	public string name;

	public GameImage(string name)
	{
		this.name = name;
	}
}

public class AnimatedSprite
{
	public GameImage image;

	public int frameWidth;

	public int frameHeight;

	public AnimatedSprite(GameImage image, int frameWidth, int frameHeight)
	{
		this.image = image;
		this.frameWidth = frameWidth;
		this.frameHeight = frameHeight;
	}

	public void DrawFrame(int frame, int x, int y, int transform, int anchor, Graphics g)
	{
		g.DrawRegion(this.image, 0, frame * this.frameHeight, this.frameWidth, this.frameHeight, transform, x, y, anchor);
	}
}
