/*
 * Drives the four-branch DeathmatchTree, BTBotAIC0T0, through ticks with a scripted Bot. The tests
 * check the branch order, how the reload selector falls back to SwitchGun, and that a resumed
 * branch keeps its place. They also check that a completed tree starts afresh, and that the attack
 * tree's steps run through this tree's handlers.
 */
using Behave.Runtime;
using Xunit;

public class DeathmatchTreeTests
{
	[Fact]
	public void ATickRunsTheFourBranchesInOrderAndEndsWhenReloadGunSucceeds()
	{
		Bot bot = new Bot();
		bot.Results["IsLowAmmo"] = BehaveResult.Success;
		bot.Results["ReloadGun"] = BehaveResult.Success;
		BTBotAIC0T0 tree = new BTBotAIC0T0(bot);

		Assert.Equal(BehaveResult.Success, tree.Tick(bot, tree, null));
		// One tick visits the low-ammo check and reload, finding an enemy, the attack steps and
		// the search, in that order. The tree's Success follows from ReloadGun succeeding,
		// although the other branches answered Running.
		Assert.Equal(new[] { "IsLowAmmo", "ReloadGun", "FindClosestEnemy", "HasTarget", "CanRunNewMoveCommand", "AdvanceToTarget", "SearchForTarget" }, bot.Calls);
	}

	[Fact]
	public void TheTreeRunsWhileAllFourBranchesRun()
	{
		Bot bot = new Bot();
		bot.Results["IsLowAmmo"] = BehaveResult.Success;
		BTBotAIC0T0 tree = new BTBotAIC0T0(bot);

		Assert.Equal(BehaveResult.Running, tree.Tick(bot, tree, null));
		Assert.Equal(BehaveResult.Running, tree.Tick(bot, tree, null));
	}

	[Fact]
	public void WhenReloadGunFailsTheSelectorRunsSwitchGunOnTheNextTick()
	{
		Bot bot = new Bot();
		bot.Results["IsLowAmmo"] = BehaveResult.Success;
		// When ReloadGun fails, this tick still returns Running. SwitchGun waits for the next
		// tick, and that tick does not retry ReloadGun.
		bot.Results["ReloadGun"] = BehaveResult.Failure;
		BTBotAIC0T0 tree = new BTBotAIC0T0(bot);

		Assert.Equal(BehaveResult.Running, tree.Tick(bot, tree, null));
		Assert.Contains("ReloadGun", bot.Calls);
		Assert.DoesNotContain("SwitchGun", bot.Calls);

		bot.Calls.Clear();
		tree.Tick(bot, tree, null);
		Assert.Contains("SwitchGun", bot.Calls);
		Assert.DoesNotContain("ReloadGun", bot.Calls);
	}

	[Fact]
	public void IsLowAmmoFailingEndsThatBranchWithoutReloading()
	{
		Bot bot = new Bot();
		bot.Results["IsLowAmmo"] = BehaveResult.Failure;
		BTBotAIC0T0 tree = new BTBotAIC0T0(bot);

		// When IsLowAmmo fails, the tree ends in Success without reloading or switching.
		Assert.Equal(BehaveResult.Success, tree.Tick(bot, tree, null));
		Assert.DoesNotContain("ReloadGun", bot.Calls);
		Assert.DoesNotContain("SwitchGun", bot.Calls);
	}

	[Fact]
	public void AfterABranchCompletesTheNextTickStartsAfresh()
	{
		Bot bot = new Bot();
		bot.Results["IsLowAmmo"] = BehaveResult.Success;
		BTBotAIC0T0 tree = new BTBotAIC0T0(bot);

		tree.Tick(bot, tree, null);
		tree.Tick(bot, tree, null);
		// The second tick resumes FindClosestEnemy without calling its init again, so the count
		// stays at 1.
		Assert.Equal(1, bot.FindClosestEnemyInits);

		bot.Results["ReloadGun"] = BehaveResult.Success;
		Assert.Equal(BehaveResult.Success, tree.Tick(bot, tree, null));
		bot.Results["ReloadGun"] = BehaveResult.Running;
		tree.Tick(bot, tree, null);
		// The tree succeeded on the previous tick, so this tick starts over and calls
		// FindClosestEnemy's init a second time. The count becomes 2.
		Assert.Equal(2, bot.FindClosestEnemyInits);
	}

	[Fact]
	public void TheAttackTreesStepsRunThroughTheDeathmatchTreesHandlers()
	{
		Bot bot = new Bot();
		bot.Results["HasTarget"] = BehaveResult.Success;
		bot.Results["CanRunNewMoveCommand"] = BehaveResult.Success;
		BTBotAIC0T0 tree = new BTBotAIC0T0(bot);
		// These values capture the tree's state during AdvanceToTarget, because
		// ActiveReferenceTree is null again once the tick has returned.
		Tree sender = null;
		int component = -1;
		object referenceTree = null;
		bot.Handled = (name, from) =>
		{
			if (name == "AdvanceToTarget")
			{
				sender = from;
				component = from.ActiveComponent;
				referenceTree = from.ActiveReferenceTree;
			}
		};

		tree.Tick(bot, tree, null);

		Assert.Same(tree, sender);
		Assert.Equal(1, component);
		// The handler's sender is the outer tree at component 1, while ActiveReferenceTree names
		// the attack tree that supplies the step. No call falls through to the agent's Tick.
		Assert.Equal("BotGenericCollection.AttackDeathmatchObjective", Assert.IsType<BTBotAIC0T2>(referenceTree).Name);
		Assert.Null(tree.ActiveReferenceTree);
		Assert.DoesNotContain(bot.Calls, call => call.StartsWith("Tick "));
	}
}
