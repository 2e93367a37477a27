/*
 * Passes when the tutorial manager's LureToUpgrade matches the lure shown by this condition's
 * source, and re-checks on card updates and on Setup. Sources are tried in a fixed order: the
 * serialized card, then the injector's card, then the lure passed to Setup. The first source that
 * has a lure decides.
 */
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Assets.Code.Model.Tutorial;
using Assets.Code.View.Elements;

namespace Assets.Code.View.Tutorial
{
	public class LureUpgradableCondition : CustomTutorialCondition
	{
		private LureModel lureModel;

		[UnityEngine.SerializeField]
		private LureCardElement lureElement;

		[UnityEngine.SerializeField]
		private LureCardInjector lureElementInjector;

		public void Setup(LureModel lureModel)
		{
			this.lureModel = lureModel;
			NotifyUpdate();
		}

		protected override void Awake()
		{
			base.Awake();
			if (lureElement != null)
			{
				lureElement.tutorialUpdate += NotifyUpdate;
			}
			if (lureElementInjector != null)
			{
				lureElementInjector.Component.tutorialUpdate += NotifyUpdate;
			}
		}

		public override bool Check(TutorialElement element, TutorialModel model)
		{
			// With no upgrade target, the condition fails before any source is looked at.
			if (base.Game.TutorialManager.LureToUpgrade == null)
			{
				return false;
			}
			if (lureElement != null && lureElement.Model != null)
			{
				// A matching card also needs either a current ministep Id that contains
				// lure_upgrade, e.g. lure_upgrade_2, or the card not being selected in the album.
				return base.Game.TutorialManager.LureToUpgrade != null && base.Game.TutorialManager.LureToUpgrade.Id == lureElement.Model.Id && (model.CurrentMiniStep.Id.Contains("lure_upgrade") || !lureElement.IsSelectedInAlbum);
			}
			if (lureElementInjector != null && lureElementInjector.Component.Model != null)
			{
				return base.Game.TutorialManager.LureToUpgrade != null && base.Game.TutorialManager.LureToUpgrade.Id == lureElementInjector.Component.Model.Id && (model.CurrentMiniStep.Id.Contains("lure_upgrade") || !lureElementInjector.Component.IsSelectedInAlbum);
			}
			if (lureModel != null)
			{
				return base.Game.TutorialManager.LureToUpgrade.Id == lureModel.Id;
			}
			return false;
		}
	}
}
