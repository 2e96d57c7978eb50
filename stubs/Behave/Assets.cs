// Stand-in for AngryAnt Behave 1.2's asset model: a tree asset is its components, indexed by component id.

namespace Behave.Assets
{
	public class Component
	{
	}

	public class Tree
	{
		public readonly Component[] Components;

		public Tree(Component[] components)
		{
			Components = components;
		}
	}
}
