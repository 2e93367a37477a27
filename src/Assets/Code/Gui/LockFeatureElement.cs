/*
 * Keeps a UI element in step with the lock state of one feature type. On Awake it fetches that
 * feature's LockFeatureModel and binds to it. On each model update it sets the lock state switch,
 * passes the model to the locker overlay, blocks or unblocks the button's gestures, and raises
 * changed with the new state. When the model goes from locked to unlocked, it plays the overlay's
 * unlock animation and does not hide the overlay here.
 */
using System;
using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Managers.LockFeature;
using Assets.Code.Utils;
using Assets.Code.View.Elements;
using UnityEngine;

namespace Assets.Code.Gui
{
	[Serializable]
	public class LockFeatureElement : UpdatableElement<LockFeatureModel>
	{
		public event Action<bool> changed;

		[SerializeField]
		private LockFeatureType type;

		[SerializeField]
		private TutorialLockStateSwitch stateSwitch;

		[SerializeField]
		private LockerFeatureElementInjector lockerInjector;

		[SerializeField]
		private Button button;

		[SerializeField]
		private bool ignoreInTutorial;

		[SerializeField]
		private bool blockButton = true;

		private bool isLocked;

		public bool forceUnlock;

		private void Awake()
		{
			if (button == null)
			{
				button = base.GetComponent<Button>();
			}
			this.Setup(model = type.GetLockModel());
		}

		protected override void OnModelUpdated(bool firstTime)
		{
			// With ignoreInTutorial set, updates are dropped during the tutorial, so isLocked and
			// the overlay keep their last state.
			if (ignoreInTutorial && Game.Instance.TutorialManager.IsInTutorial)
			{
				return;
			}
			bool unlocking = this.isLocked && !this.model.Locked;
			if (unlocking)
			{
				this.ShowUnlockAnimation();
			}
			this.stateSwitch.Lock = this.model.Locked;
			this.isLocked = this.model.Locked;
			this.lockerInjector.Component.Setup(this.model);
			if (this.blockButton && this.button != null)
			{
				this.button.GetComponent<global::Dallato.Input.GestureHandlers>().Options.SetBlocked(this.model.Locked);
			}
			if (!unlocking)
			{
				this.lockerInjector.gameObject.SetActive(this.isLocked);
			}
			if (this.changed != null)
			{
				this.changed(this.isLocked);
			}
		}

		private void ShowUnlockAnimation()
		{
			this.lockerInjector.Component.ShowUnlockAnimation();
		}
	}
}
