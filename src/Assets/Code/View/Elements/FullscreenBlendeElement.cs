/*
 * Shows an overlay by moving it under the enclosing Window while visible and putting it back when
 * hidden, and raises clicked on a tap or touch-up. Show records the world Z, the widget's local
 * position and the parent before it moves anything, and Hide restores them. Hide does nothing
 * unless the object is active and Awake has already found the widget.
 */
using Dallato;
using Dallato.Input.Events;
using Assets.Code.Gui;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	[RequireComponent(typeof(AnchoredWidget))]
	public class FullscreenBlendeElement : MonoBehaviour
	{
		private Transform initParent;
		private AnchoredWidget widget;
		private bool wasShown = false;
		private Vector3 initPosition;
		[SerializeField]
		private bool persistGlobalZ;
		[SerializeField]
		private bool notifyClickOnTap = true;
		[SerializeField]
		private bool notifyClickOnTouchUp = true;

		public event Action clicked = delegate {};
		public bool PersistGlobalZ
		{
			get
			{
				return persistGlobalZ;
			}
			set
			{
				persistGlobalZ = value;
			}
		}
		/// <summary>
		/// If Show activates an inactive object, Awake runs inside that SetActive call with
		/// wasShown already true, so the object does not hide itself again at once.
		/// </summary>
		void Awake()
		{
            
			if(notifyClickOnTap)
			{
				Util.GetGestureHandlers(gameObject).tap.Add(OnBlendeClicked);
			}

			if(notifyClickOnTouchUp)
			{
				Util.GetGestureHandlers(gameObject).touchUp.Add(OnBlendeTouchUp);
			}
			widget = GetComponent<AnchoredWidget>();
			if(!wasShown)
			{
				gameObject.SetActive(false);
			}
		}

		public void Show()
		{
			wasShown = true;
			if (!gameObject.activeSelf) 
			{
				// Read before activation and reparenting so that persistGlobalZ can put the
				// original world Z back afterwards.
				float initZPosition = transform.position.z;
				gameObject.SetActive (true);
				
				widget = GetComponent<AnchoredWidget> ();
				initPosition = widget.GetLocalPosition ();
				initParent = transform.parent;
				
				// After the move under the Window, scale and rotation are reset so the old
				// parent's transform does not distort the overlay.
				transform.parent = gameObject.GetComponentInParent<Window> ().transform;
				widget.ForceRevalidate ();
				transform.localScale = Vector3.one;
				transform.localRotation = Quaternion.identity;
				if (persistGlobalZ)
				{
					transform.position = new Vector3(transform.position.x, transform.position.y, initZPosition);
				}
			}
		}

		public void Hide()
		{
			if(gameObject.activeSelf && widget != null)
			{
				// The old parent is restored first so that the saved local position is measured
				// relative to it again.
				transform.parent = initParent;
				widget.Revalidate();
				widget.SetLocalPosition(initPosition);
				widget.Revalidate();
				widget.transform.localPosition = initPosition;
				gameObject.SetActive (false);
			}
		}

		private bool OnBlendeClicked(TapInfo ti)
		{
			clicked();
			return false;
		}

		private bool OnBlendeTouchUp(TouchUpInfo ti)
		{
			clicked();
			return false;
		}
	}
}
