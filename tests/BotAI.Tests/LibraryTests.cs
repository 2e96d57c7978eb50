/*
 * Checks the id ranges of actions and decorators, and checks that tree assets are shared.
 */
using Xunit;

public class LibraryTests
{
	[Fact]
	public void OnlyTheActionAndDecoratorIdsAreActionsOrDecorators()
	{
		// Ids 0, 8 and 12 are neither actions nor decorators. Id 0 is Unknown in both enums.
		for (int id = 0; id <= 12; id++)
		{
			Assert.Equal(id >= 1 && id <= 7, BLBotAI.IsAction(id));
			Assert.Equal(id >= 9 && id <= 11, BLBotAI.IsDecorator(id));
		}
	}

	[Fact]
	public void EachTreesAssetHasAComponentPerComponentIdAndIsBuiltOnce()
	{
		Assert.Equal(8, BLBotAI.TreeAssetData(0, 0, null).Components.Length);
		Assert.Empty(BLBotAI.TreeAssetData(0, 1, null).Components);
		Assert.Equal(6, BLBotAI.TreeAssetData(0, 2, null).Components.Length);
		// The runtime tree argument makes no difference: both calls return the same stored asset.
		Assert.Same(BLBotAI.TreeAssetData(0, 2, null), BLBotAI.TreeAssetData(0, 2, new BTBotAIC0T2()));
	}
}
