/*
 * Runs the example Program with both console streams captured. It checks the final result line of
 * each tree, checks that each expected line from the bot was printed, and checks that no tick
 * error was written.
 */
using Xunit;

public class ExampleTests
{
	[Fact]
	public void TheExampleTicksAllThreeTreesIntoTheBotsHandlers()
	{
		// Out is captured here and restored in finally. Error is captured by StandardError.
		System.IO.TextWriter output = System.Console.Out;
		System.IO.StringWriter captured = new System.IO.StringWriter();
		System.Console.SetOut(captured);
		string error;
		try
		{
			error = Trees.StandardError(Program.Main);
		}
		finally
		{
			System.Console.SetOut(output);
		}
		string printed = captured.ToString();

		// "Tree tick error" is what a tick writes to standard error when a handler throws.
		Assert.DoesNotContain("Tree tick error", error);
		Assert.Contains("Frame 4: BotGenericCollection.DeathmatchTree -> Running", printed);
		Assert.Contains("Frame 2: BotGenericCollection.FIndDeathmatchObjective -> Running", printed);
		Assert.Contains("Frame 3: BotGenericCollection.AttackDeathmatchObjective -> Success", printed);
		foreach (string line in new[] { "has no target", "reloaded the gun", "switched to the other gun", "advanced to the target", "strafed around the target", "retreated from the target" })
		{
			Assert.Contains("Bot: " + line, printed);
		}
	}
}
