/*
 * Checks the state a tree exposes while a handler runs and after a tick ends. This covers ids,
 * components, last-ticked ids, time and name. It also checks that a failure or a thrown exception
 * clears this state, so the next tick starts afresh.
 */
using Behave.Runtime;
using Xunit;

public class TreeStateTests
{
	[Fact]
	public void FIndDeathmatchObjectiveIsEmptyAndRuns()
	{
		Bot bot = new Bot();
		BTBotAIC0T1 tree = new BTBotAIC0T1(bot);

		// The empty tree answers Running and calls no handler.
		Assert.Equal(BehaveResult.Running, tree.Tick(bot, tree, null));
		Assert.Empty(bot.Calls);
	}

	[Fact]
	public void TheDeathmatchTreeShowsWhereItIsInEachStep()
	{
		Bot bot = new Bot();
		BTBotAIC0T0 tree = new BTBotAIC0T0(bot);
		Behave.Assets.Tree asset = BLBotAI.TreeAssetData(0, 0, tree);
		float before = Resources.Time;
		// SearchForTarget, action 5, runs last, at component 7. By then AdvanceToTarget, 7, and
		// CanRunNewMoveCommand, 9, are the last action and decorator ticked. LastTickTime must lie
		// between the test's start and now.
		bot.Handled = (name, sender) =>
		{
			if (name == "SearchForTarget")
			{
				Assert.Equal(5, sender.ActiveID);
				Assert.Equal(7, sender.ActiveComponent);
				Assert.Same(asset.Components[7], sender.ActiveAssetComponent);
				Assert.Null(sender.ActiveReferenceTree);
				Assert.Equal(7, sender.LastTickedAction);
				Assert.Equal(9, sender.LastTickedDecorator);
				Assert.InRange(sender.LastTickTime, before, Resources.Time);
				Assert.Equal((int)BLBotAI.ContextType.Unknown, sender.ActiveContext);
			}
		};

		Assert.Equal(BehaveResult.Running, tree.Tick(bot, tree, null));
		Assert.Contains("SearchForTarget", bot.Calls);
		// After the tick, both LastTickedAction and LastTicked hold SearchForTarget's id, 5.
		Assert.Equal(5, tree.LastTickedAction);
		Assert.Equal(5, tree.LastTicked);
		Assert.Equal("BotGenericCollection.DeathmatchTree", tree.ToString());
		Assert.Equal(1, tree.Frequency);
	}

	[Fact]
	public void TheAttackTreeShowsItsComponentAndClearsItOnReset()
	{
		Bot bot = new Bot();
		bot.Results["HasTarget"] = BehaveResult.Success;
		bot.Results["CanRunNewMoveCommand"] = BehaveResult.Success;
		BTBotAIC0T2 tree = new BTBotAIC0T2(bot);
		object component = null;
		// The value is overwritten on each handler call. After one tick it holds the component of
		// the last handler called, AdvanceToTarget.
		bot.Handled = (name, sender) => component = sender.ActiveAssetComponent;

		tree.Tick(bot, tree, null);
		Assert.Same(BLBotAI.TreeAssetData(0, 2, tree).Components[2], component);
		Assert.Equal(2, tree.ActiveComponent);
		Assert.Equal(7, tree.LastTickedAction);
		Assert.Equal(9, tree.LastTickedDecorator);

		bot.Results["AdvanceToTarget"] = BehaveResult.Failure;
		// The failing step fails the tree, which resets it. The component drops to -1, the asset
		// component to null, and both last-ticked ids to 0.
		Assert.Equal(BehaveResult.Failure, tree.Tick(bot, tree, null));
		Assert.Equal(-1, tree.ActiveComponent);
		Assert.Null(tree.ActiveAssetComponent);
		Assert.Equal(0, tree.LastTickedAction);
		Assert.Equal(0, tree.LastTickedDecorator);
	}

	[Theory]
	[InlineData("DeathmatchTree", "ReloadGun", BehaveResult.Failure, "SwitchGun")]
	[InlineData("AttackDeathmatchObjective", "AdvanceToTarget", BehaveResult.Success, "StrafeAroundTarget")]
	public void AHandlerThatThrowsFailsTheTickAndTheNextTickStartsAfresh(string name, string firstStep, BehaveResult firstResult, string secondStep)
	{
		Bot bot = new Bot();
		bot.Results["IsLowAmmo"] = BehaveResult.Success;
		bot.Results["HasTarget"] = BehaveResult.Success;
		bot.Results["CanRunNewMoveCommand"] = BehaveResult.Success;
		bot.Results[firstStep] = firstResult;
		bot.Throws = secondStep;
		Tree tree = Trees.Build(name, bot);

		Assert.Equal(BehaveResult.Running, tree.Tick(bot, tree, null));
		BehaveResult result = BehaveResult.Running;
		// The tick catches the exception, returns Failure, and writes "Tree tick error" with the
		// exception's message to standard error.
		string error = Trees.StandardError(() => result = tree.Tick(bot, tree, null));
		Assert.Equal(BehaveResult.Failure, result);
		Assert.Contains("Tree tick error", error);
		Assert.Contains(secondStep + " broke", error);

		bot.Calls.Clear();
		tree.Tick(bot, tree, null);
		// The throw reset the tree, so the next tick runs the first step again rather than the
		// step that threw.
		Assert.Contains(firstStep, bot.Calls);
		Assert.DoesNotContain(secondStep, bot.Calls);
	}
}
