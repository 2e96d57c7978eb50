using Behave.Runtime;

// The host's part, which Unity and the bot play in the game: a bot hands itself to each
// BotAI tree and ticks it once a frame.
public static class Program
{
	public static void Main()
	{
		DeathmatchBot bot = new DeathmatchBot();
		Run(new BTBotAIC0T0(bot), bot, 5);
		Run(new BTBotAIC0T1(bot), bot, 2);
		Run(new BTBotAIC0T2(bot), bot, 3);
	}

	static void Run(Tree tree, IAgent bot, int frames)
	{
		for (int frame = 1; frame <= frames; frame++)
		{
			BehaveResult result = tree.Tick(bot, tree, null);
			System.Console.WriteLine("Frame " + frame + ": " + tree.Name + " -> " + result);
		}
	}
}

// A deathmatch bot with a gun, spare clips and, once it has seen an enemy, a target.
public class DeathmatchBot : IAgent
{
	const int ClipSize = 4;
	int ammo = 1, clips = 1, distance = 20;
	bool enemyInSight = false, hasTarget = false;

	BehaveResult Say(string line, BehaveResult result)
	{
		System.Console.WriteLine("  Bot: " + line + " (ammo " + ammo + ", clips " + clips + ", distance " + distance + ")");
		return result;
	}

	BehaveResult Shoot(string line)
	{
		ammo--;
		return Say(line, BehaveResult.Success);
	}

	public BehaveResult TickIsLowAmmoDecorator(Tree sender)
	{
		return ammo <= 2 ? Say("low on ammo", BehaveResult.Success) : BehaveResult.Failure;
	}

	public BehaveResult TickReloadGunAction(Tree sender)
	{
		if (clips == 0)
		{
			return Say("no clips left to reload", BehaveResult.Failure);
		}
		clips--;
		ammo = ClipSize;
		return Say("reloaded the gun", BehaveResult.Success);
	}

	public BehaveResult TickSwitchGunAction(Tree sender)
	{
		ammo = ClipSize;
		return Say("switched to the other gun", BehaveResult.Success);
	}

	// Searching and tracking go on as long as the bot lives.
	public BehaveResult TickSearchForTargetAction(Tree sender)
	{
		if (enemyInSight)
		{
			return BehaveResult.Running;
		}
		enemyInSight = true;
		return Say("searched the arena and spotted an enemy", BehaveResult.Running);
	}

	public BehaveResult TickFindClosestEnemyAction(Tree sender)
	{
		if (!enemyInSight)
		{
			return Say("no enemy in sight", BehaveResult.Running);
		}
		if (!hasTarget)
		{
			hasTarget = true;
			return Say("took the closest enemy as target", BehaveResult.Running);
		}
		return BehaveResult.Running;
	}

	public BehaveResult TickHasTargetDecorator(Tree sender)
	{
		return hasTarget ? BehaveResult.Success : Say("has no target", BehaveResult.Failure);
	}

	public BehaveResult TickCanRunNewMoveCommandDecorator(Tree sender)
	{
		return ammo > 0 ? BehaveResult.Success : Say("cannot move in with an empty gun", BehaveResult.Failure);
	}

	public BehaveResult TickAdvanceToTargetAction(Tree sender)
	{
		distance -= 5;
		return Shoot("advanced to the target, firing");
	}

	public BehaveResult TickStrafeAroundTargetAction(Tree sender)
	{
		return Shoot("strafed around the target, firing");
	}

	public BehaveResult TickRetreatFromTargetAction(Tree sender)
	{
		distance += 5;
		return Shoot("retreated from the target, firing");
	}

	// Nodes without a handler of their own land here; this bot has one for each.
	public BehaveResult Tick(Tree sender, bool init)
	{
		return BehaveResult.Failure;
	}

	public void Reset(Tree sender)
	{
	}
}
