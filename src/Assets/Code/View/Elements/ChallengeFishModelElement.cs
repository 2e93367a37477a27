/*
 * Shows the fish of a challenge lure as a 3D model. Setup records whether the fish should be
 * visible and starts loading the fish asset into the model slot. When the asset arrives,
 * OnFishModelLoaded attaches an animation controller. It then either re-orients and resizes the
 * model, for a new lure, or only reapplies visibility, for the same lure. Visibility is shown
 * through a toggle state switch, and IsVisible reports the last requested value. The
 * shown/stop-being-shown handlers enable the user rotation only while the element is on screen.
 */
using System;
using Assets.Code.Controllers.Animations;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ChallengeFishModelElement : MonoBehaviour
	{
		[SerializeField]
		private AssetBundlePrefabContent fishModel;

		[SerializeField]
		private UserRotationElement fishRotation;

		[SerializeField]
		private ResizeGameObject iconResize;

		[SerializeField]
		private Material fishInvisibleMaterial;

		[SerializeField]
		private ToggleStateSwitch fishVisibleStateSwitch;

		/// <summary>
		/// One-shot completion callback. It is non-null only between LoadFishModel and the matching
		/// load event, and OnFishModelLoaded ignores load events while it is null.
		/// </summary>
		private Action onFishModelLoaded;

		private Vector3 initModelPosition;

		private Vector3 leftModelPosition;

		private Vector3 rightModelPosition;

		[SerializeField]
		private float distance = 2f;

		[SerializeField]
		private float velocity = 1f;

		[SerializeField]
		private float angularVelocity = 300f;

		private FishAnimationController fishAnimationController;

		/// <summary>
		/// Lure of the previous completed load, compared by reference, so a reload of the same lure
		/// skips the resize step.
		/// </summary>
		private LureModel lastLureModel;

		private LureModel lureModel;

		private bool fishVisible = true;

		public void Setup(LureModel lureModel, bool visible)
		{
			fishVisible = visible;
			// An empty delegate is passed rather than null on purpose, because OnFishModelLoaded
			// does nothing unless a callback is pending.
			LoadFishModel(lureModel, delegate
			{
			});
		}

		public void SetupVelocity(float velocity)
		{
			this.velocity = velocity;
		}

		private void OnStopBeShown(StateAnimation s)
		{
			fishRotation.enabled = false;
		}

		private void OnShown(StateAnimation s)
		{
			fishRotation.enabled = true;
			// The controller is null until the model has finished loading, so showing the element
			// before then skips the idle animation.
			if (fishAnimationController != null)
			{
				fishAnimationController.Idle();
			}
		}

		private void InitFishModel(Dallato.Widget widget, bool visible)
		{
			// Side positions sit one distance to the left and right of the widget's current
			// position. With distance 2 and a start of (5,0,0), left is (3,0,0) and right is
			// (7,0,0). A hidden fish starts at the left position.
			initModelPosition = widget.transform.position;
			Vector3 offset = new Vector3(distance, 0f, 0f);
			leftModelPosition = initModelPosition - offset;
			rightModelPosition = initModelPosition + offset;
			widget.SetWorldPosition((!visible) ? leftModelPosition : initModelPosition);
			widget.Revalidate();
		}

		private void LoadFishModel(LureModel lureModel, Action onFinish)
		{
			this.lureModel = lureModel;
			// The old controller belongs to the previous model object, so it is dropped until the
			// new load finishes.
			fishAnimationController = null;
			fishModel.ClearDelegates();
			fishModel.loadSucceeded += OnFishModelLoaded;
			// The handler and callback are set before the entry model is assigned, so they are in
			// place however soon the load completes.
			onFishModelLoaded = onFinish;
			fishModel.AssetBundleEntryModel = lureModel.Fish.AssetModel;
		}

		private void OnFishModelLoaded()
		{
			if (onFishModelLoaded != null)
			{
				// A fresh animation controller is added to each loaded model object.
				fishAnimationController = fishModel.Object.AddComponent<FishAnimationController>();
				if (lureModel != lastLureModel)
				{
					ResizeFishModel();
				}
				else
				{
					SetVisibility(fishVisible);
				}
				lastLureModel = lureModel;
				// The callback is cleared before it is invoked, so a repeated load event or a
				// re-entrant load cannot run it twice.
				Action action = onFishModelLoaded;
				onFishModelLoaded = null;
				action();
			}
		}

		private void ResizeFishModel()
		{
			// A newly loaded model is turned 90 degrees about Y before the icon resize
			// recalculates its fit.
			fishModel.transform.localEulerAngles = new Vector3(0f, 90f, 0f);
			iconResize.Revalidate();
			SetVisibility(fishVisible);
		}

		private void SetVisibility(bool isVisible)
		{
			Renderer componentInChildren = fishModel.gameObject.GetComponentInChildren<Renderer>();
			Texture mainTexture = componentInChildren.material.mainTexture;
			if (!isVisible)
			{
				fishVisibleStateSwitch.Switch(false);
			}
			else
			{
				fishVisibleStateSwitch.Switch(true);
			}
		}

		public bool IsVisible()
		{
			return fishVisible;
		}
	}
}
