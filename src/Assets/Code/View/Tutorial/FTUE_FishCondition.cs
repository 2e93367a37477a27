/*
 * Decides a tutorial condition from the lure given to SetupLure and the tutorial manager's current
 * fish targets, with the serialized operation and mode choosing the test. IsEqual needs the given
 * lure to be the target for the mode. ShouldAny only needs a target to exist. ShouldCast is
 * checked under either operation and needs neither an equip target nor an upgrade target.
 */
using Assets.Code.Model.Player;
using Assets.Code.Model.Tutorial;

namespace Assets.Code.View.Tutorial
{
	public class FTUE_FishCondition : CustomTutorialCondition
	{
		public enum Operation
		{
			IsEqual,
			ShouldAny
		}

		public enum Mode
		{
			Equip,
			Upgrade,
			Select,
			ShouldCast
		}

		private LureModel lureModel;

		[UnityEngine.SerializeField]
		private Mode mode;

		[UnityEngine.SerializeField]
		private Operation operation;

		public void SetupLure(LureModel lureModel)
		{
			this.lureModel = lureModel;
			// Re-evaluation is requested right after the lure changes, so listeners see the result
			// for the new lure.
			NotifyUpdate();
		}

		public override bool Check(TutorialElement element, TutorialModel model)
		{
			if (operation == Operation.IsEqual)
			{
				switch (mode)
				{
				case Mode.Equip:
					return lureModel != null && lureModel == base.Game.TutorialManager.FishToEquip && base.Game.TutorialManager.FishToEquip != null;
				case Mode.Upgrade:
					return lureModel != null && lureModel == base.Game.TutorialManager.FishToUpgrade && base.Game.TutorialManager.FishToUpgrade != null;
				case Mode.Select:
					// Select also needs the manager to have some lure selected, not only a
					// matching target.
					return lureModel != null && lureModel == base.Game.TutorialManager.FishToSelect && base.Game.TutorialManager.FishToSelect != null && base.Game.TutorialManager.SelectedLure != null;
				}
			}
			else if (operation == Operation.ShouldAny)
			{
				switch (mode)
				{
				case Mode.Equip:
					return base.Game.TutorialManager.FishToEquip != null;
				case Mode.Upgrade:
					return base.Game.TutorialManager.FishToUpgrade != null;
				case Mode.Select:
					return base.Game.TutorialManager.FishToSelect != null;
				}
			}
			// This is reached for any operation whose switch found no matching case, which is how
			// ShouldCast works under both operations.
			if (mode == Mode.ShouldCast)
			{
				return base.Game.TutorialManager.FishToEquip == null && base.Game.TutorialManager.FishToUpgrade == null;
			}
			return false;
		}
	}
}
