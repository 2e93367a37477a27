using Assets.Code.View.Windows;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class PrefabContentTests
	{
		// A window covered by another (the crash popup over the minigame) lets go of its chat before its shared elements go.
		[Fact]
		public void CoveredMinigameWindowReleasesItsSharedElements()
		{
			using (new GameRun())
			{
				var window = Object.Instantiate(Resources.Load<GameObject>("Windows/MinigameWaitForCatchWindow")).GetComponent<MinigameWaitForCatchWindow>();
				window.InitializeSharedElements();
				Assert.True(window.SharedElementsAnyInitialized);
				window.ReleaseSharedElements();
				Assert.False(window.SharedElementsAnyInitialized);
			}
		}
	}
}
