// Stand-in for AngryAnt Behave 1.2's runtime DLL: logging and the clock, which Unity provides in the game.

namespace Behave.Runtime
{
	public static class Resources
	{
		static readonly System.DateTime started = System.Diagnostics.Process.GetCurrentProcess().StartTime.ToUniversalTime();

		// Seconds since the program started, as Unity's Time.time.
		public static float Time { get { return (float)(System.DateTime.UtcNow - started).TotalSeconds; } }

		public static void Log(string message)
		{
			System.Console.Out.WriteLine(message);
		}

		public static void LogError(string message)
		{
			System.Console.Error.WriteLine(message);
		}
	}
}
