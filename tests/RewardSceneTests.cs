using Xunit;

public class RewardSceneTests : SceneTest
{
	private static void Open(int xu, int tickets)
	{
		Player.k().xu = xu;
		Player.k().arrItemBag[0] = new ItemSlot { template = new ItemTemplate { id = 77 }, indexUI = 0, quantity = tickets };
		RewardScene.GetInstance().Begin(new short[] { 11, 12, 13, 14, 15, 16, 17 }, 0, 10, 77);
		RunFor(2100);
	}

	private static void Drop(int key)
	{
		Key(key);
		for (int i = 0; i < 60; i++)
		{
			Main.Frame();
		}
	}

	[Fact]
	public void RoundGoesFromDroppedPiecesToRewardsAndBack()
	{
		Open(0, 1);
		Assert.Contains("text 1 610,2", Paint());
		Drop(1);
		Key(12);
		Key(12);
		RunFor(4300);

		Assert.Contains("server: crack 2 count 1", this.output.ToString());
		string frame = Paint();
		Assert.Contains("fill 205,60 230x40", frame);
		Assert.Contains("image small 100 310,70", frame);

		Key(13);
		Key(13);
		Assert.Same(GameScene.ac(), Dialogs.bmy);
		Assert.False(GameScene.isHudHidden);
		Assert.DoesNotContain("image dragon", Paint());
	}

	[Fact]
	public void TicketsPayFirstThenCurrencyUntilNotEnough()
	{
		Open(15, 1);
		Drop(1);
		Drop(2);
		Assert.Contains("text 壘䒅10 530,17", Paint());
		Assert.DoesNotContain("info:", this.output.ToString());

		Drop(3);
		Assert.Contains("info: Not enough", this.output.ToString());
		Assert.EndsWith("xu", this.output.ToString().TrimEnd());
		Assert.DoesNotContain("text 壘䒅20", Paint());
	}
}
