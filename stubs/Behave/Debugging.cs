// Stand-in for AngryAnt Behave 1.2's editor debugger: it keeps the registered trees and their agents.
// There is no editor here, so an update has no view to redraw.

namespace Behave.Runtime
{
	public static class Debugging
	{
		// Weak keys: a registered tree can still be collected, and its finalizer unregisters it.
		static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Tree, IAgent> trees = new System.Runtime.CompilerServices.ConditionalWeakTable<Tree, IAgent>();

		public static void Register(Tree tree, IAgent agent)
		{
			trees.AddOrUpdate(tree, agent);
		}

		// Called from the trees' finalizers, also for trees that were never registered.
		public static void Unregister(Tree tree)
		{
			trees.Remove(tree);
		}

		public static void Update(Tree tree)
		{
		}
	}
}
