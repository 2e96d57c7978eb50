/*
 * Checks that each of the three trees binds agent handlers in their full, short, property and init
 * forms, and looks up which form to call by action or decorator id. The tests also cover handlers
 * that are not bound. A handler with the wrong return type, or an id that is neither an action nor
 * a decorator, falls through to the agent's own Tick and Reset. Handlers set later with
 * SetInitForward or SetTickForward replace the bound ones.
 */
using System.Collections.Generic;
using Behave.Runtime;
using Xunit;

// Each tree file binds the agent's handlers and dispatches ids with code of its own.
public class BindingTests
{
	// An agent with one handler in each form the trees look for.
	public class FormsBot : IAgent
	{
		public readonly List<string> Calls = new List<string>();

		/// <summary>
		/// Full form: the string, float and data given to TickAgent reach this handler, so the
		/// first test expects "HasTarget near 2 data".
		/// </summary>
		public BehaveResult TickHasTargetDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
		{
			Calls.Add("HasTarget " + stringParameter + " " + floatParameter + " " + data);
			return BehaveResult.Success;
		}

		/// <summary>
		/// Init form. It is called only when TickAgent passes init as true, and before the tick
		/// handler.
		/// </summary>
		public BehaveResult InitCanRunNewMoveCommandDecorator(Tree sender)
		{
			Calls.Add("Init CanRunNewMoveCommand");
			return BehaveResult.Success;
		}

		public BehaveResult TickCanRunNewMoveCommandDecorator(Tree sender)
		{
			Calls.Add("CanRunNewMoveCommand");
			return BehaveResult.Failure;
		}

		/// <summary>
		/// Property form: the getter serves as the tick handler and the setter as the reset handler
		/// for ReloadGun, id 2.
		/// </summary>
		public BehaveResult ReloadGunAction
		{
			get { Calls.Add("get ReloadGun"); return BehaveResult.Success; }
			set { Calls.Add("set ReloadGun"); }
		}

		/// <summary>
		/// Returns int instead of BehaveResult, so SwitchGun, id 4, gets no handler, and its tick
		/// and reset reach Tick and Reset below.
		/// </summary>
		public int TickSwitchGunAction(Tree sender)
		{
			Calls.Add("SwitchGun");
			return 0;
		}

		public BehaveResult Tick(Tree sender, bool init)
		{
			// Records the id of the node being ticked, so a test can see which nodes fell through
			// to this method.
			Calls.Add("Tick " + sender.ActiveID);
			return BehaveResult.Running;
		}

		public void Reset(Tree sender)
		{
			Calls.Add("Reset " + sender.ActiveID);
		}
	}

	[Theory]
	[InlineData("DeathmatchTree")]
	[InlineData("FIndDeathmatchObjective")]
	[InlineData("AttackDeathmatchObjective")]
	public void FullShortAndPropertyHandlersAreReached(string name)
	{
		FormsBot bot = new FormsBot();
		Tree tree = Trees.Build(name, bot);

		Assert.Equal(BehaveResult.Success, tree.TickAgent(bot, 10, false, tree, "near", 2, "data"));
		// The init flag is false here, so InitCanRunNewMoveCommandDecorator is not called, and
		// only the tick handler's Failure comes back.
		Assert.Equal(BehaveResult.Failure, tree.TickAgent(bot, 9, false, tree, "", 0, null));
		Assert.Equal(BehaveResult.Success, tree.TickAgent(bot, 2, false, tree, "", 0, null));
		// Resetting ReloadGun calls the property setter, which is the last call the test expects.
		tree.ResetAgent(bot, 2, tree, "", 0, null);

		Assert.Equal(new[] { "HasTarget near 2 data", "CanRunNewMoveCommand", "get ReloadGun", "set ReloadGun" }, bot.Calls);
	}

	[Theory]
	[InlineData("DeathmatchTree")]
	[InlineData("FIndDeathmatchObjective")]
	[InlineData("AttackDeathmatchObjective")]
	public void AHandlerOfTheWrongReturnTypeIsIgnoredForTheAgentsOwnTickAndReset(string name)
	{
		FormsBot bot = new FormsBot();
		Tree tree = Trees.Build(name, bot);

		Assert.Equal(BehaveResult.Running, tree.TickAgent(bot, 4, true, tree, "", 0, null));
		// Inside the fallback Tick, ActiveID read 4. Once TickAgent has returned, it reads -1.
		Assert.Equal(-1, tree.ActiveID);
		tree.ResetAgent(bot, 4, tree, "", 0, null);

		Assert.Equal(new[] { "Tick 4", "Reset 4" }, bot.Calls);
	}

	[Theory]
	[InlineData("DeathmatchTree")]
	[InlineData("FIndDeathmatchObjective")]
	[InlineData("AttackDeathmatchObjective")]
	public void AnInitHandlerRunsOnlyOnAFreshStart(string name)
	{
		FormsBot bot = new FormsBot();
		Tree tree = Trees.Build(name, bot);

		// The first call, with init true, runs Init and then the tick handler. The second call,
		// with init false, runs only the tick handler, so the expected calls are Init, tick, tick.
		tree.TickAgent(bot, 9, true, tree, "", 0, null);
		tree.TickAgent(bot, 9, false, tree, "", 0, null);

		Assert.Equal(new[] { "Init CanRunNewMoveCommand", "CanRunNewMoveCommand", "CanRunNewMoveCommand" }, bot.Calls);
	}

	[Theory]
	[InlineData("DeathmatchTree")]
	[InlineData("FIndDeathmatchObjective")]
	[InlineData("AttackDeathmatchObjective")]
	public void AnInitHandlerThatFailsFailsTheNodeWithoutItsTick(string name)
	{
		FormsBot bot = new FormsBot();
		Tree tree = Trees.Build(name, bot);
		// The init handler set here answers Failure, so the node fails, and neither HasTarget's
		// bound handler nor the fallback Tick records a call.
		tree.SetInitForward(10, (TickForwardShort)(sender => BehaveResult.Failure));

		Assert.Equal(BehaveResult.Failure, tree.TickAgent(bot, 10, true, tree, "", 0, null));
		Assert.Empty(bot.Calls);
	}

	[Theory]
	[InlineData("DeathmatchTree")]
	[InlineData("FIndDeathmatchObjective")]
	[InlineData("AttackDeathmatchObjective")]
	public void SetTickForwardReplacesABoundHandler(string name)
	{
		FormsBot bot = new FormsBot();
		Tree tree = Trees.Build(name, bot);

		tree.SetTickForward(10, (TickForwardShort)(sender => BehaveResult.Failure));

		Assert.Equal(BehaveResult.Failure, tree.TickAgent(bot, 10, false, tree, "", 0, null));
		Assert.Empty(bot.Calls);
	}

	[Theory]
	[InlineData("DeathmatchTree")]
	[InlineData("FIndDeathmatchObjective")]
	[InlineData("AttackDeathmatchObjective")]
	public void AnIdThatIsNoActionOrDecoratorIsRefused(string name)
	{
		FormsBot bot = new FormsBot();
		Tree tree = Trees.Build(name, bot);

		// Id 8 falls between the actions, 1 to 7, and the decorators, 9 to 11. Each Set call
		// therefore logs an error to standard error and binds nothing, and ticking id 8 reaches
		// the agent's Tick.
		string error = Trees.StandardError(() =>
		{
			tree.SetInitForward(8, (TickForward)((sender, s, f, agent, data) => BehaveResult.Success));
			tree.SetTickForward(8, (TickForwardShort)(sender => BehaveResult.Success));
			tree.SetResetForward(8, (ResetForwardProperty)(value => { }));
		});

		Assert.Contains("Unable to register init forward for ID 8 - IsAction: False, IsDecorator: False.", error);
		Assert.Contains("Unable to register tick forward for ID 8 - IsAction: False, IsDecorator: False.", error);
		Assert.Contains("Unable to register reset forward for ID 8 - IsAction: False, IsDecorator: False.", error);
		Assert.Equal(BehaveResult.Running, tree.TickAgent(bot, 8, true, tree, "", 0, null));
		Assert.Equal(new[] { "Tick 8" }, bot.Calls);
	}
}
