/*
 * Reward round tests. Open gives your character xu and a stack of item 77 tickets in slot 0,
 * begins a round with the given image ids and runs 2.1 seconds. Drop presses a number key and runs
 * 60 frames so the piece lands. They check the payment order, the server crack request and the
 * return to the game scene.
 */
using System.Text.RegularExpressions;
using Xunit;

public class RewardSceneTests : SceneTest
{
	private static void Open(int xu, int tickets, params short[] imageIds)
	{
		Player.GetMyCharacter().xu = xu;
		Player.GetMyCharacter().arrItemBag[0] = new ItemSlot { template = new ItemTemplate { id = 77 }, indexUI = 0, quantity = tickets };
		RewardScene.GetInstance().Begin(imageIds, 0, 10, 77);
		RunFor(2100);
	}

	private static void Drop(int key)
	{
		Key(key);
		Land();
	}

	private static void Land()
	{
		for (int i = 0; i < 60; i++)
		{
			Main.Frame();
		}
	}

	[Fact]
	public void RoundGoesFromDroppedPiecesToRewardsAndBack()
	{
		Open(0, 1, 11, 12, 13, 14, 15, 16, 17);
		string frame = Paint();
		Assert.Contains("text 1 610,2", frame);
		Match piece = Regex.Match(frame, "image small 11 (-?[0-9]+),(-?[0-9]+)");
		Tap(int.Parse(piece.Groups[1].Value), int.Parse(piece.Groups[2].Value));
		Land();
		Key(12);
		Key(12);
		// Two presses of key 12 and 4.3 seconds are expected to send one crack request, which the
		// stub answers with reward id 100.
		RunFor(4300);

		Assert.Contains("server: crack 2 count 1", this.output.ToString());
		frame = Paint();
		Assert.Contains("fill 205,60 230x40", frame);
		Assert.Contains("image small 100 310,70", frame);

		Tap(610, 330);
		Tap(610, 330);
		Assert.Same(GameScene.GetInstance(), Dialogs.currentScreen);
		Assert.False(GameScene.isHudHidden);
		Assert.DoesNotContain("image dragon", Paint());
	}

	[Fact]
	public void TicketsPayFirstThenCurrencyUntilNotEnough()
	{
		Open(15, 1, 11, 12, 13, 14, 15, 16, 17);
		Drop(1);
		Drop(2);
		Assert.Contains("text 壘䒅10 530,17", Paint());
		Assert.DoesNotContain("info:", this.output.ToString());

		Drop(3);
		Assert.Contains("info: Not enough", this.output.ToString());
		Assert.EndsWith("xu", this.output.ToString().TrimEnd());
		Assert.DoesNotContain("text 壘䒅20", Paint());
	}

	[Fact]
	public void NumberKeyPastTheDealtPiecesPicksNothing()
	{
		Open(0, 1, 11, 12);
		// Key 3 asks for a third piece when only two were dealt, so only the key 2 drop is
		// expected to count.
		Drop(3);
		Drop(2);
		Assert.Contains("text 壘䒅1 590,17", Paint());
	}
}
