/*
 * Drives the attack tree, BTBotAIC0T2, with a Bot whose answers are set per test. The tests check
 * that both guards, HasTarget and CanRunNewMoveCommand, come before the first step, and that
 * advance, strafe and retreat run one per tick. They also check that a failing step fails the
 * tree, while a failing guard ends it in Success.
 */
using System.Linq;
using Behave.Runtime;
using Xunit;

public class AttackDeathmatchObjectiveTests
{
	/// <summary>
	/// With every guard and step answering Success, each tick moves on by one step, and a test
	/// overrides one entry to steer into a branch.
	/// </summary>
	static Bot ReadyBot()
	{
		Bot bot = new Bot();
		bot.Results["HasTarget"] = BehaveResult.Success;
		bot.Results["CanRunNewMoveCommand"] = BehaveResult.Success;
		bot.Results["AdvanceToTarget"] = BehaveResult.Success;
		bot.Results["StrafeAroundTarget"] = BehaveResult.Success;
		bot.Results["RetreatFromTarget"] = BehaveResult.Success;
		return bot;
	}

	[Fact]
	public void AdvanceStrafeAndRetreatRunOneATickThenTheTreeSucceeds()
	{
		Bot bot = ReadyBot();
		BTBotAIC0T2 tree = new BTBotAIC0T2(bot);

		// A step's Success keeps the tree Running until the third step, RetreatFromTarget, has
		// succeeded.
		Assert.Equal(BehaveResult.Running, tree.Tick(bot, tree, null));
		Assert.Equal(new[] { "HasTarget", "CanRunNewMoveCommand", "AdvanceToTarget" }, bot.Calls);
		Assert.Equal(BehaveResult.Running, tree.Tick(bot, tree, null));
		Assert.Equal("StrafeAroundTarget", bot.Calls.Last());
		Assert.Equal(BehaveResult.Success, tree.Tick(bot, tree, null));
		Assert.Equal("RetreatFromTarget", bot.Calls.Last());
	}

	[Fact]
	public void AStepThatFailsEndsTheTreeInFailure()
	{
		Bot bot = ReadyBot();
		bot.Results["StrafeAroundTarget"] = BehaveResult.Failure;
		BTBotAIC0T2 tree = new BTBotAIC0T2(bot);

		tree.Tick(bot, tree, null);
		Assert.Equal(BehaveResult.Failure, tree.Tick(bot, tree, null));
		Assert.Equal("StrafeAroundTarget", bot.Calls.Last());
		Assert.DoesNotContain("RetreatFromTarget", bot.Calls);
	}

	[Theory]
	[InlineData("HasTarget")]
	[InlineData("CanRunNewMoveCommand")]
	public void AGuardThatFailsEndsTheTreeInSuccessWithoutAStep(string guard)
	{
		Bot bot = ReadyBot();
		bot.Results[guard] = BehaveResult.Failure;
		BTBotAIC0T2 tree = new BTBotAIC0T2(bot);

		Assert.Equal(BehaveResult.Success, tree.Tick(bot, tree, null));
		Assert.Equal(guard, bot.Calls.Last());
		Assert.DoesNotContain("AdvanceToTarget", bot.Calls);
	}
}
