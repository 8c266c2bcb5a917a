// Stand-in for the game scene's painting steps that these files don't tell: the HUD bars, the map's
// front layer, the touch controls and the Mabu effect paint nothing; the dragon's backdrop is a placeholder image.
public partial class GameScene
{
    private void de(Graphics a)
    {
    }

    private void ci(Graphics a)
    {
    }

    private void et(Graphics a)
    {
    }

    private void cx(Graphics a)
    {
    }

    private void ck(Graphics a)
    {
        if (isRongThanXuatHien)
            a.DrawImage(Dialogs.LoadImage("dragon"), dragonX - cameraX, dragonY - cameraY, Graphics.aee | Graphics.adz);
    }

    private void bh(int x, int y)
    {
    }
}
