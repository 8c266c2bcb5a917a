// Stand-in for the game server's connection: each request is printed as "server: ...", and a crack
// request of n pieces is answered at once with n reward ids, as the server would answer it.
using System;

public class PacketSender
{
	private static PacketSender instance = new PacketSender();

	public static PacketSender GetInstance()
	{
		return PacketSender.instance;
	}

	public void CrackBall(int type, int count)
	{
		Console.WriteLine("server: crack " + type + " count " + count);
		if (type == 2 && count > 0)
		{
			short[] rewards = new short[count];
			for (int i = 0; i < count; i++)
			{
				rewards[i] = (short)(100 + i);
			}
			RewardScene.GetInstance().SetReward(rewards);
		}
	}

	public void UseItem(int type, int where, sbyte index, int template)
	{
		Console.WriteLine("server: use item " + type + " " + where + " slot " + index + " " + template);
	}
}
