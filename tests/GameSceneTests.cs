/*
 * Scene tests that place characters, NPCs, mobs, exits and tasks through the SceneTest helpers,
 * then check recorded draw calls, printed effects and lookup results on the 1200 by 480 map, with
 * your character at (300, 300).
 */
using Xunit;

public class GameSceneTests : SceneTest
{
	[Fact]
	public void PaintedFrameListsClanMembersBesideYou()
	{
		// Only characters whose clanID matches your clan's ID, 7 here, are expected to get a name
		// label; Carl, in clan 8, is drawn but not named.
		Player.GetMyCharacter().clan = new Clan { ID = 7 };
		AddCharacter(2, "Anna", 100, 7);
		AddCharacter(3, "Binh", 500, 7);
		AddCharacter(4, "Carl", 200, 8);
		AddNpc(5, 700);
		AddMob(9, 200);

		string frame = Paint();

		Assert.Contains("image npc 5 700,300", frame);
		Assert.Contains("image mob 9 200,300", frame);
		Assert.Contains("image char 4 Carl 200,300", frame);
		Assert.Contains("text Anna 20,88", frame);
		Assert.Contains("text Binh 615,88", frame);
		Assert.DoesNotContain("text Carl", frame);
	}

	[Fact]
	public void LookupsFindByIdOrReturnNull()
	{
		Player anna = AddCharacter(2, "Anna", 100, -1);
		Npc npc = AddNpc(5, 700);
		Mob mob = AddMob(9, 200);
		Player.GetMyCharacter().charID = 1;

		Assert.Same(anna, GameScene.FindCharacterById(2));
		Assert.Same(Player.GetMyCharacter(), GameScene.FindCharacterById(1));
		Assert.Null(GameScene.FindCharacterById(3));
		Assert.Same(npc, GameScene.FindNpcById(5));
		Assert.Null(GameScene.FindNpcById(6));
		Assert.Same(mob, GameScene.FindMobById(9));
		Assert.Same(mob, GameScene.GetMobByIndex(0));
		Assert.Null(GameScene.FindMobById(8));
		// With no task, the current-type NPC lookup is null; a task naming template 5 then finds
		// the NPC.
		Assert.Null(GameScene.FindNpcOfCurrentType());
		Player.GetMyCharacter().taskMaint = new TaskInfo { taskId = 2, index = 3, npcTemplateId = 5 };
		Assert.Same(npc, GameScene.FindNpcOfCurrentType());
	}

	[Fact]
	public void TaskNpcOffScreenGetsAnEdgeArrow()
	{
		AddNpc(7, 1100);
		// The task arrow is expected to depend on the tick: drawn at gameTick 5, not at 4.
		Dialogs.gameTick = 5;
		Assert.DoesNotContain("image arrow", Paint());

		Player.GetMyCharacter().taskMaint = new TaskInfo { taskId = 2, index = 3, npcTemplateId = 7 };
		Assert.Contains("image arrow frame 0 transform 0 630,190", Paint());
		Dialogs.gameTick = 4;
		Assert.DoesNotContain("image arrow", Paint());
	}

	[Fact]
	public void ExitArrowsAreHiddenInEarlyTutorialSteps()
	{
		GameState.exits.Add(new Popup { minX = 1176, minY = 200, maxX = 1200, maxY = 300 });
		GameState.exits.Add(new Popup { minX = 0, minY = 200, maxX = 24, maxY = 300 });
		string frame = Paint();
		Assert.Contains("image arrow frame 0 transform 0 1164,268", frame);
		Assert.Contains("image arrow frame 0 transform 2 36,268", frame);

		// With task 0 at index 3 no exit arrows are expected, but at index 1 they return.
		Player.GetMyCharacter().taskMaint = new TaskInfo { taskId = 0, index = 3, npcTemplateId = -1 };
		Assert.DoesNotContain("image arrow", Paint());
		Player.GetMyCharacter().taskMaint.index = 1;
		Assert.Contains("image arrow", Paint());
	}

	[Fact]
	public void FreezeFlashEndsWithTheDragonComingOrLeaving()
	{
		GameScene scene = GameScene.GetInstance();
		scene.isUseFreez = true;
		scene.activeRongThan = true;
		scene.respawnX = 400;
		scene.respawnY = 250;
		// A freeze with activeRongThan set is expected to flash white, show the dragon at the
		// respawn point and end the freeze; without it, the dragon is hidden.
		scene.freezeTimer = 50;
		Assert.Contains("fill 0,0 640x360 #ffffff", Paint());
		Assert.True(scene.isRongThanXuatHien);
		Assert.False(scene.isUseFreez);
		Assert.Contains("image dragon 400,250", Paint());

		scene.isUseFreez = true;
		scene.activeRongThan = false;
		scene.freezeTimer = 50;
		Paint();
		Assert.False(scene.isRongThanXuatHien);
	}

	[Fact]
	public void TapFocusesWhatItHitsElseShowsTheClickEffect()
	{
		Mob mob = AddMob(9, 200);

		Tap(400, 300);
		// A tap on empty ground is expected to start click effect 134 there and set no focus,
		// while a tap within the mob's hit box focuses it.
		Assert.Contains("effect: 134 at 400,300 range 3", this.output.ToString());
		Assert.Null(Player.GetMyCharacter().mobFocus);

		Tap(205, 290);
		Assert.Same(mob, Player.GetMyCharacter().mobFocus);
		RunFor(400);
		Assert.Contains("effect: 135 at 200,300 range 2", this.output.ToString());
		Assert.DoesNotContain("effect: 134 at 205", this.output.ToString());
	}
}
