using System;
using Dallato;
using UnityEngine;

namespace Dallato
{
	[RequireComponent(typeof(Widget))]
	public class OnScreenChecker : MonoBehaviour
	{
		public event Action<GameObject> visibilityChanged;

		private Widget widget;
		private bool locked;
		private bool isOnScreen;

		public void Setup()
		{
			bool newIsOnScreen = GetCurrentIsOnScreen();

			if (!Locked && this.gameObject.activeSelf != newIsOnScreen)
				this.gameObject.SetActive(newIsOnScreen);

			if (this.isOnScreen != newIsOnScreen)
			{
				this.isOnScreen = newIsOnScreen;

				if (this.visibilityChanged != null)
					this.visibilityChanged(this.gameObject);
			}
		}

		public bool Locked
		{
			get
			{
				return this.locked;
			}
			set
			{
				if (this.locked != value)
				{
					this.locked = value;
					Setup();
				}
			}
		}

		public bool IsOnScreen
		{
			get
			{
				return this.isOnScreen;
			}
		}

		protected virtual void OnDestroy()
		{
			this.visibilityChanged = null;
		}

		private bool GetCurrentIsOnScreen()
        {
            Camera cam = Root.GetInstance().MainCamera;
			Vector3 minTransformed = Widget.volume.Min;
			minTransformed.Scale(this.transform.lossyScale);
            Vector3 min = this.transform.position + minTransformed;
            Vector3 minPos = cam.WorldToViewportPoint(min);

			if (minPos.x > 1 || minPos.y > 1)
				return false;

			if (minPos.x >= 0 && minPos.y >= 0)
				return true;

			Vector3 maxTransformed = Widget.volume.Max;
			maxTransformed.Scale(this.transform.lossyScale);
			Vector3 max = this.transform.position + maxTransformed;
			Vector3 maxPos = cam.WorldToViewportPoint(max);

			return !(maxPos.x < 0 || maxPos.y < 0);
		}

		private Widget Widget
		{
			get
			{
				if (this.widget == null)
					this.widget = this.GetComponent<Widget>();

				return this.widget;
			}
		}
	}
}
