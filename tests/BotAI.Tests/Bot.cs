/*
 * Supplies the test agent and helpers. Bot records each handler call by name and answers from
 * Results, or Running when no answer is set. Trees builds a tree by asset name, and StandardError
 * captures what an action writes to Console.Error. Tests run one at a time, because StandardError
 * and the example test replace the process-wide Console writers.
 */
using System.Collections.Generic;
using Behave.Runtime;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The caller's part in the tests: an agent with a short-form handler for every action and
// decorator. Each handler records its name and answers what the test set, Running by default.
public class Bot : IAgent
{
	public readonly List<string> Calls = new List<string>();
	public readonly Dictionary<string, BehaveResult> Results = new Dictionary<string, BehaveResult>();
	/// <summary>
	/// The name of the handler that throws InvalidOperationException. The call is recorded first,
	/// so it still shows in Calls.
	/// </summary>
	public string Throws;
	/// <summary>
	/// Runs while the named handler is executing, so a test can read the sender tree's state in the
	/// middle of a tick.
	/// </summary>
	public System.Action<string, Tree> Handled;
	/// <summary>
	/// Counts the calls to InitFindClosestEnemyAction, which tests use to tell whether
	/// FindClosestEnemy restarted fresh or resumed.
	/// </summary>
	public int FindClosestEnemyInits;

	/// <summary>
	/// Records the call, then throws if the name matches Throws, then calls Handled, then returns
	/// the preset result. When Throws matches, Handled is not called.
	/// </summary>
	BehaveResult Run(string name, Tree sender)
	{
		Calls.Add(name);
		if (name == Throws)
		{
			throw new System.InvalidOperationException(name + " broke");
		}
		if (Handled != null)
		{
			Handled(name, sender);
		}
		BehaveResult result;
		return Results.TryGetValue(name, out result) ? result : BehaveResult.Running;
	}

	public BehaveResult TickRetreatFromTargetAction(Tree sender) { return Run("RetreatFromTarget", sender); }
	public BehaveResult TickReloadGunAction(Tree sender) { return Run("ReloadGun", sender); }
	public BehaveResult TickStrafeAroundTargetAction(Tree sender) { return Run("StrafeAroundTarget", sender); }
	public BehaveResult TickSwitchGunAction(Tree sender) { return Run("SwitchGun", sender); }
	public BehaveResult TickSearchForTargetAction(Tree sender) { return Run("SearchForTarget", sender); }
	public BehaveResult TickFindClosestEnemyAction(Tree sender) { return Run("FindClosestEnemy", sender); }
	public BehaveResult TickAdvanceToTargetAction(Tree sender) { return Run("AdvanceToTarget", sender); }
	public BehaveResult TickCanRunNewMoveCommandDecorator(Tree sender) { return Run("CanRunNewMoveCommand", sender); }
	public BehaveResult TickHasTargetDecorator(Tree sender) { return Run("HasTarget", sender); }
	public BehaveResult TickIsLowAmmoDecorator(Tree sender) { return Run("IsLowAmmo", sender); }

	public BehaveResult InitFindClosestEnemyAction(Tree sender)
	{
		FindClosestEnemyInits++;
		// Answering Success lets the FindClosestEnemy tick handler run after init.
		return BehaveResult.Success;
	}

	public BehaveResult Tick(Tree sender, bool init)
	{
		// Only nodes without a handler reach this method. Tests look for the "Tick " prefix to
		// prove that no node fell through.
		Calls.Add("Tick " + sender.ActiveID);
		return BehaveResult.Running;
	}

	public void Reset(Tree sender)
	{
	}
}

public static class Trees
{
	public static Tree Build(string name, IAgent agent)
	{
		switch (name)
		{
			case "DeathmatchTree": return new BTBotAIC0T0(agent);
			case "FIndDeathmatchObjective": return new BTBotAIC0T1(agent);
			// Any other name, including an unknown one, builds the attack tree.
			default: return new BTBotAIC0T2(agent);
		}
	}

	/// <summary>
	/// Swaps Console.Error for a StringWriter and restores the old writer in finally, even if the
	/// action throws. Output written before the throw is still captured.
	/// </summary>
	public static string StandardError(System.Action action)
	{
		System.IO.TextWriter error = System.Console.Error;
		System.IO.StringWriter captured = new System.IO.StringWriter();
		System.Console.SetError(captured);
		try
		{
			action();
		}
		finally
		{
			System.Console.SetError(error);
		}
		return captured.ToString();
	}
}
