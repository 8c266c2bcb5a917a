public partial class GameScene
{
    /// <summary>
    /// Taps are in screen pixels, and these offsets turn them into map coordinates in HandleInput.
    /// </summary>
    public static int cameraX;
    public static int cameraY;
    public static int axn;
    public static object[] axv = new object[14];
    public static MessageDisplay messageDisplay = new MessageDisplay();
    public static GameImage buttonImage = Dialogs.LoadImage("button");
    public static GameImage buttonPressedImage = Dialogs.LoadImage("button pressed");
    public static GameImage hk = Dialogs.LoadImage("menu button");
    public static GameImage hj = Dialogs.LoadImage("menu button small");
    public static GameImage mabuBarImage = Dialogs.LoadImage("mabu bar");
    public static GameImage mabuBarFillImage = Dialogs.LoadImage("mabu bar fill");
    public static GameImage arrowSprite = Dialogs.LoadImage("arrow");
    public static bool isHudHidden;
    public static ItemList characters = new ItemList();
    public static ItemList npcs = new ItemList();
    public static ItemList mobs = new ItemList();
    public static ItemList effects = new ItemList();
    public static ItemList statusIcons = new ItemList();
    public static GameScene activeScene;
    public bool kq;
    public bool isFreez;
    public bool isUseFreez;
    public int freezeTimer;
    public bool activeRongThan;
    public int respawnX;
    public int respawnY;
    public int dragonX;
    public int dragonY;
    /// <summary>
    /// Paired by index, these give a four-step shake cycle of offsets: (0,1), (2,0), (0,-1),
    /// (-2,0).
    /// </summary>
    public int[] shakeOffsetX = new int[] { 0, 2, 0, -2 };
    public int[] shakeOffsetY = new int[] { 1, 0, -1, 0 };
    public int shakeFrames;
    public bool isSuperPower;
    public int percentMabu;
    public bool mabuEff;
    public int tMabuEff;
    public bool isRongThanXuatHien;
    public bool isFireWorks;
    public int kl;
    public int freezeBarValue;
    public bool jm;
    public int dxPower;
    public int tPower;
    public int xPower;
    public long timeOffset;
    public string oy = string.Empty;
    public string[] bac;
    public int @or;
    public int[] winnumber;
    public int[] randomNumber;
    public int focusEffectDelay;
    public bool clickMoving;
    public int clickX;
    public int clickY;
    public int runArrow;
    public int viewWidth;
    public int viewHeight;
    public int sceneState;

    /// <summary>
    /// The view copies the screen size when it is built, so Main.Start sets that size before its
    /// first GetInstance call.
    /// </summary>
    public GameScene()
    {
        viewWidth = Dialogs.screenWidth;
        viewHeight = Dialogs.screenHeight;
    }

    /// <summary>
    /// One scene is created on first use and then reused; the tests set activeScene to null to
    /// start fresh.
    /// </summary>
    public static GameScene GetInstance()
    {
        if (activeScene == null)
            activeScene = new GameScene();
        return activeScene;
    }

    public override void OnEnter()
    {
        isHudHidden = false;
        base.OnEnter();
    }

    public override void Update()
    {
        ShowClickEffect();
        Player me = Player.GetMyCharacter();
        // The first set target wins, checked as mob, NPC, character, then item; with none set, the
        // argument is null.
        ShowFocusEffect(me.mobFocus ?? me.npcFocus ?? me.charFocus ?? me.itemFocus);
        TimedItem.RefreshTimers();
    }

    public override void HandleInput()
    {
        // A tap is handled only while both flags are set, which lasts one frame because Main.Frame
        // clears them after Update.
        if (!Dialogs.blu || !Dialogs.blv)
            return;
        // For example, a tap at (205, 290) with the camera at (0, 0) is map point (205, 290).
        clickX = Dialogs.tapX + cameraX;
        clickY = Dialogs.tapY + cameraY;
        clickMoving = true;
        IMetricSource target = FindObjectAt(clickX, clickY);
        if (target != null)
        {
            Player me = Player.GetMyCharacter();
            // All three focus fields are overwritten, so a hit clears the other kinds; an Npc is
            // also a Player, so it is kept out of charFocus.
            me.mobFocus = target as Mob;
            me.npcFocus = target as Npc;
            me.charFocus = target is Npc ? null : target as Player;
        }
    }

    public void DrawBackgrounds(Graphics a, int layer)
    {
        // Only backgrounds in the given layer whose image id is not -1 are painted, in list order.
        for (int i = 0; i < GameState.backgrounds.Count(); i++)
        {
            BackgroundItem background = (BackgroundItem)GameState.backgrounds.ElementAt(i);
            if (background.idImage != -1 && background.layer == layer)
                background.Paint(a);
        }
    }

    public void ShowDragon(int x, int y)
    {
        isRongThanXuatHien = true;
        dragonX = x;
        dragonY = y;
    }

    public void HideDragon()
    {
        isRongThanXuatHien = false;
    }

    public IMetricSource FindObjectAt(int x, int y)
    {
        // Mobs are searched before NPCs, and NPCs before characters, so a mob wins where they
        // overlap.
        IMetricSource target = FindAt(mobs, x, y);
        if (target == null)
            target = FindAt(npcs, x, y);
        if (target == null)
            target = FindAt(characters, x, y);
        return target;
    }

    private static IMetricSource FindAt(ItemList list, int x, int y)
    {
        for (int i = 0; i < list.Count(); i++)
        {
            IMetricSource target = (IMetricSource)list.ElementAt(i);
            // A hit lies within 20 pixels of the object's x and 30 of its y, edges included, and
            // the first in list order wins; a tap at (205, 290) hits a mob at (200, 300).
            if (System.Math.Abs(target.GetX() - x) <= 20 && System.Math.Abs(target.GetY() - y) <= 30)
                return target;
        }
        return null;
    }

    public static sbyte GetTaskNpcTemplateId()
    {
        TaskInfo task = Player.GetMyCharacter().taskMaint;
        // Without a task, -1 is returned in place of a template id.
        if (task == null)
            return -1;
        return task.npcTemplateId;
    }

    public void dn(Graphics a)
    {
        DrawExitArrows(a);
    }

    public void DrawHud(Graphics a)
    {
        TimedItem.ShowEntries(a, 25, 140);
    }
}
