// Library "BotAI": the action, decorator and context ids that its behaviour trees switch on,
// and the asset data of collection BotGenericCollection that their debug state points into.

public static class BLBotAI
{
	public enum ContextType
	{
		Unknown = 0
	}

	public enum ActionType
	{
		Unknown = 0,
		RetreatFromTarget = 1,
		ReloadGun = 2,
		StrafeAroundTarget = 3,
		SwitchGun = 4,
		SearchForTarget = 5,
		FindClosestEnemy = 6,
		AdvanceToTarget = 7
	}

	public enum DecoratorType
	{
		Unknown = 0,
		CanRunNewMoveCommand = 9,
		HasTarget = 10,
		IsLowAmmo = 11
	}

	// Collection 0, BotGenericCollection: DeathmatchTree (components 0-7), FIndDeathmatchObjective (none),
	// AttackDeathmatchObjective (components 0-5).
	static readonly Behave.Assets.Tree[][] collections = new Behave.Assets.Tree[][]
	{
		new Behave.Assets.Tree[] { TreeAsset(8), TreeAsset(0), TreeAsset(6) }
	};

	static Behave.Assets.Tree TreeAsset(int componentCount)
	{
		Behave.Assets.Component[] components = new Behave.Assets.Component[componentCount];
		for (int id = 0; id < componentCount; id++)
		{
			components[id] = new Behave.Assets.Component();
		}
		return new Behave.Assets.Tree(components);
	}

	public static bool IsAction(int id)
	{
		return id != (int)ActionType.Unknown && System.Enum.IsDefined(typeof(ActionType), id);
	}

	public static bool IsDecorator(int id)
	{
		return id != (int)DecoratorType.Unknown && System.Enum.IsDefined(typeof(DecoratorType), id);
	}

	public static Behave.Assets.Tree TreeAssetData(int collection, int tree, Behave.Runtime.Tree runtimeTree)
	{
		return collections[collection][tree];
	}
}
