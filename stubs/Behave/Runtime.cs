// Stand-in for AngryAnt Behave 1.2's runtime DLL: the results, the agent and the handler delegates that the compiled trees use.

namespace Behave.Runtime
{
	public enum BehaveResult
	{
		Running,
		Success,
		Failure
	}

	public interface IAgent
	{
		BehaveResult Tick(Tree sender, bool init);
		void Reset(Tree sender);
	}

	public delegate BehaveResult TickForward(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data);
	public delegate BehaveResult TickForwardShort(Tree sender);
	public delegate BehaveResult TickForwardProperty();
	public delegate void ResetForward(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data);
	public delegate void ResetForwardShort(Tree sender);
	public delegate void ResetForwardProperty(BehaveResult value);
}
