/// <summary>
/// Holds a piece's position, velocity, direction, target and state flags; a() only marks the piece
/// to be painted.
/// </summary>
public class FlyingPiece
{
	public short idImg;

	public int count;

	public int x;

	public int y;

	public int vx;

	public int vy;

	public int dir;

	public int xTo;

	public int yTo;

	public bool isDone;

	public bool isPaint;

	public bool isSetImg;

	public void a()
	{
		this.isPaint = true;
	}
}
