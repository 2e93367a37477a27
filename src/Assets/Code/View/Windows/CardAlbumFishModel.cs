/*
 * Drives a fish model in the card album through a StateAnimation. Setup picks the "normal" state,
 * which loads the lure's fish asset, or the "basic" state, which only drops the animation
 * controller. The custom property's Init places the widget either at its rest position or to its
 * left, Show slides it back to rest, and Hide turns it and slides it off to one side. When the
 * asset finishes loading, an animation controller is attached, the model may be resized and given
 * the invisible material, and the pending finish callback runs once. User rotation is enabled when
 * showing completes and disabled when it stops.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Controllers.Animations;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class CardAlbumFishModel : MonoBehaviour
	{
		[SerializeField]
		private StateAnimation fishModelAnimation;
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
		[SerializeField]
		private float distance = 2f;
		[SerializeField]
		private float velocity = 1f;
		[SerializeField]
		private float angularVelocity = 300f;
		private Action onFishModelLoaded;
		private Vector3 initModelPosition;
		private Vector3 leftModelPosition;
		private Vector3 rightModelPosition;
		private FishAnimationController fishAnimationController;
		private LureModel lastLureModel;
		private LureModel lureModel;
		private bool fishVisible = true;
		private bool lastFishVisible = true;
		private void Awake()
		{
			// The "normal" init finishes asynchronously: its action is stored and called from
			// OnFishModelLoaded.
			this.fishModelAnimation.SetupInitDelegate("normal", new StateAnimation.InitDelegate<LureModel>(this.LoadFishModel));
			// Clearing the controller makes ShowFuse and OnShown skip fish animations for basic
			// lures.
			this.fishModelAnimation.SetupInitDelegate("basic", delegate(LureModel l, Action a)
			{
				this.fishAnimationController = null;
			});
			StateAnimation.AnimatedProperty.CustomData customProperty = this.fishModelAnimation.GetCustomProperty();
			customProperty.Init = new StateAnimation.CustomInitDelegate(this.InitFishModel);
			customProperty.Show = new StateAnimation.GenerateTweenDelegate(this.CreateShowTween);
			customProperty.Hide = new StateAnimation.GenerateTweenDelegate(this.CreateHideTween);
			this.fishModelAnimation.StopBeShown.Add(new Action<StateAnimation>(this.OnStopBeShown));
			this.fishModelAnimation.Shown.Add(new Action<StateAnimation>(this.OnShown));
		}
		public void Setup(LureModel lureModel, bool visible)
		{
			this.fishVisible = visible;
			// BASIC rarity selects the "basic" state, and any other rarity loads a model.
			this.fishModelAnimation.Setup((lureModel.Rarity != Enums.LureRarity.BASIC) ? "normal" : "basic", lureModel, false);
		}
		public void ShowFuse()
		{
			if (this.fishAnimationController != null)
			{
				this.fishAnimationController.Fuse();
			}
		}
		public void SetupVelocity(float velocity)
		{
			this.velocity = velocity;
		}
		private void OnStopBeShown(StateAnimation s)
		{
			this.fishRotation.enabled = false;
		}
		private void OnShown(StateAnimation s)
		{
			this.fishRotation.enabled = true;
			if (this.fishAnimationController != null)
			{
				this.fishAnimationController.Idle();
			}
		}
		private void InitFishModel(Widget widget, bool visible)
		{
			// Example: with rest x = 1 and distance 2, the left position has x = -1 and the right
			// position has x = 3.
			this.initModelPosition = widget.transform.position;
			Vector3 offset = new Vector3(this.distance, 0f, 0f);
			this.leftModelPosition = this.initModelPosition - offset;
			this.rightModelPosition = this.initModelPosition + offset;
			// A hidden widget starts on the left, so Show slides it in from that side.
			widget.SetWorldPosition(visible ? this.initModelPosition : this.leftModelPosition);
			widget.Revalidate();
		}
		private void LoadFishModel(LureModel lureModel, Action onFinish)
		{
			this.lureModel = lureModel;
			this.fishAnimationController = null;
			this.fishModel.ClearDelegates();
			this.fishModel.loadSucceeded += new Action(this.OnFishModelLoaded);
			this.onFishModelLoaded = onFinish;
			this.fishModel.AssetBundleEntryModel = lureModel.Fish.AssetModel;
		}
		private List<Tween> CreateShowTween(Widget widget)
		{
			List<Tween> list = new List<Tween>();
			// Duration is distance over speed. For example, 2 units at velocity 1 takes 2 seconds,
			// and a widget already at rest gets 0.
			float duration = Vector3.Distance(widget.transform.position, this.initModelPosition) / this.velocity;
			// The yaw depends on world x: a model at x >= 0 gets 270 and one at x < 0 gets 90.
			this.fishModel.transform.localEulerAngles = new Vector3(this.fishModel.transform.localEulerAngles.x, (this.fishModel.transform.position.x >= 0f) ? 270f : 90f, this.fishModel.transform.localEulerAngles.z);
			list.Add(new PositionTween(TweenPositionMode.DallatoGlobal, this.initModelPosition, duration, true, TweenDynamic.SoftExpire));
			return list;
		}
		private List<Tween> CreateHideTween(Widget widget)
		{
			List<Tween> list = new List<Tween>();
			float targetAngle;
			Vector3 to;
			// A yaw above 180 (such as 270) sends the model to the left position, and any other
			// yaw sends it to the right.
			if (this.fishModel.gameObject.transform.localEulerAngles.y > 180f)
			{
				targetAngle = 270f;
				to = this.leftModelPosition;
			}
			else
			{
				targetAngle = 90f;
				to = this.rightModelPosition;
			}
			// The plain difference of Euler angles is used. For example, going from 90 to 270 at
			// 300 degrees per second takes 0.6 seconds.
			float rotationDuration = Mathf.Abs(widget.transform.localEulerAngles.y - targetAngle) / this.angularVelocity;
			float moveDuration = Vector3.Distance(widget.transform.position, to) / this.velocity;
			list.Add(new EulerRotationTween(RotationMode.Local, new Vector3(0f, targetAngle, 0f), rotationDuration, true, TweenDynamic.LinearAccelerate));
			list.Add(new PositionTween(TweenPositionMode.DallatoGlobal, to, moveDuration, true, TweenDynamic.LinearAccelerate));
			return list;
		}
		private void OnFishModelLoaded()
		{
			// The null check limits each stored callback to a single run. The field is cleared
			// before the call, so a callback that starts a new load keeps the new callback.
			if (this.onFishModelLoaded != null)
			{
				this.fishAnimationController = this.fishModel.Object.AddComponent<FishAnimationController>();
				// Resizing only happens when the lure or its visibility differs from the last
				// completed load.
				if (this.lureModel != this.lastLureModel || this.fishVisible != this.lastFishVisible)
				{
					this.ResizeFishModel();
				}
				this.lastLureModel = this.lureModel;
				this.lastFishVisible = this.fishVisible;
				Action action = this.onFishModelLoaded;
				this.onFishModelLoaded = null;
				action();
			}
		}
		private void ResizeFishModel()
		{
			// The yaw is reset to 90 before iconResize revalidates, so the model is sized in the
			// same pose every time.
			this.fishModel.transform.localEulerAngles = new Vector3(0f, 90f, 0f);
			this.iconResize.Revalidate();
			Renderer componentInChildren = this.fishModel.gameObject.GetComponentInChildren<Renderer>();
			// The texture is read before the material is swapped, so the invisible material shows
			// the same fish texture.
			Texture mainTexture = componentInChildren.material.mainTexture;
			if (!this.fishVisible)
			{
				this.fishVisibleStateSwitch.Switch(false);
				componentInChildren.material = this.fishInvisibleMaterial;
				this.fishInvisibleMaterial.mainTexture = mainTexture;
			}
			else
			{
				this.fishVisibleStateSwitch.Switch(true);
			}
		}
	}
}
