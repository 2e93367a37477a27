/*
 * In Awake, after the base Awake, passes the inspector showRank flag, which defaults to true, to
 * the ranking player component.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
	using UnityEngine;

	using Assets.Code.View.Elements;

    public class RankingPlayerElementInjector : TemplatedInjector<RankingPlayerElement>
    {
		[SerializeField]
		private bool showRank = true;

		protected override void Awake()
		{
			base.Awake();

			Component.ShowRank(showRank);
		}
	}
}
