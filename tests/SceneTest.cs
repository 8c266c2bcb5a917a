/*
 * Scene tests share static game state, so parallel runs are turned off and each test rebuilds that
 * state in its constructor; the helpers drive frames, keys and taps as the example host does and
 * return recorded draw calls as text.
 */
using System;
using System.IO;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the game as the host does, on a fresh scene and map, and captures what the game prints.
public abstract class SceneTest : IDisposable
{
	protected StringWriter output = new StringWriter();

	private TextWriter console = Console.Out;

	protected SceneTest()
	{
		GameScene.activeScene = null;
		RewardScene.Instance = null;
		GameScene.characters = new ItemList();
		GameScene.npcs = new ItemList();
		GameScene.mobs = new ItemList();
		GameState.exits = new ItemList();
		TimedItem.Entries = new ItemList();
		GameState.mapWidth = 1200;
		GameState.mapHeight = 480;
		GameState.tileColumns = 50;
		Player me = Player.GetMyCharacter();
		me.x = 300;
		me.y = 300;
		me.clan = null;
		me.taskMaint = null;
		me.mobFocus = null;
		me.npcFocus = null;
		me.charFocus = null;
		// A new empty bag clears items left by earlier tests, since the character object itself is
		// shared.
		me.arrItemBag = new ItemSlot[20];
		Dialogs.isTouch = true;
		Main.Start(640, 360);
		// Output is captured from here on, after Start, and Dispose puts the original writer back.
		Console.SetOut(this.output);
	}

	public void Dispose()
	{
		Console.SetOut(this.console);
	}

	protected static string Paint()
	{
		Graphics g = new Graphics();
		Main.Paint(g);
		// Calls are joined with newlines so a test can search the whole frame with Contains or a
		// regex.
		return string.Join("\n", g.Calls);
	}

	protected static void RunFor(int milliseconds)
	{
		long end = Clock.CurrentTimeMillis() + milliseconds;
		while (Clock.CurrentTimeMillis() < end)
		{
			Main.Frame();
			// This works like the host's wait command: frames run every 30 ms until the time
			// passes.
			Thread.Sleep(30);
		}
	}

	protected static void Key(int key)
	{
		Dialogs.keyPressed[key] = true;
		Main.Frame();
	}

	protected static void Tap(int x, int y)
	{
		Dialogs.tapX = x;
		Dialogs.tapY = y;
		Dialogs.blu = true;
		Dialogs.blv = true;
		Main.Frame();
	}

	protected static Player AddCharacter(int id, string name, int x, int clanId)
	{
		Player character = new Player { charID = id, cName = name, x = x, y = 300, clanID = clanId };
		GameScene.characters.Add(character);
		return character;
	}

	protected static Npc AddNpc(int template, int x)
	{
		Npc npc = new Npc { template = new NpcTemplate { npcTemplateId = template }, x = x, y = 300 };
		GameScene.npcs.Add(npc);
		return npc;
	}

	protected static Mob AddMob(int id, int x)
	{
		Mob mob = new Mob { mobId = id, x = x, y = 300 };
		GameScene.mobs.Add(mob);
		return mob;
	}
}
