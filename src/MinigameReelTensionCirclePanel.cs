/*
 * Converts a drag within a ring into reel tension from 0 to 1 and moves a grab handle to follow
 * the finger. Inside the inner sphere collider tension stays at 0, moving out of the panel gives
 * 1, and in between tension grows linearly with distance from the centre. SetView then grows a
 * radius on this panel's own copy of the circle material. Lifting the finger while waiting for
 * action drops tension to 0 and hides the handle.
 */
using Assets.Code.Enums;
using Dallato;
using UnityEngine;

public class MinigameReelTensionCirclePanel : MinigameReelTensionStandardPanel
{
	[SerializeField]
	private Renderer circleRenderer;
	[SerializeField]
	private GameObject panelBackground;
	[SerializeField]
	private SphereCollider panelSphereCollider;
	[SerializeField]
	private SphereCollider innerSphereCollider;
	[SerializeField]
	private Widget grabElement;

	private float originalArrowWidth;
	private float grabElementZPosition;

	protected override void Start()
	{
		base.Start();
		Util.GetGestureHandlers(gameObject).move.Add(OnTouchMoved);
		Util.GetGestureHandlers(gameObject).moveOut.Add(OnMoveOut);
		Util.GetGestureHandlers(gameObject).touchDown.Add(OnTouchDown);
		Util.GetGestureHandlers(gameObject).touchUp.Add(OnTouchUp);
		Util.GetGestureHandlers(innerSphereCollider.gameObject).move.Add(ResetTension);
		// Working on a copy of the shared material means later _Radius changes affect only this
		// renderer.
		circleRenderer.material = Instantiate(circleRenderer.sharedMaterial);
		// The handle keeps this starting depth, because SetGrabElementPosition always overwrites z
		// with it.
		grabElementZPosition = grabElement.GetLocalPosition().z;
	}

	private bool OnTouchUp(Dallato.Input.Events.TouchUpInfo arg)
	{
		SetTouchDown(false);
		if (minigameStatus == MinigameStatus.WAIT_FOR_ACTION)
		{
			ReelTension = 0;
			SetGrabElementPosition(Vector3.zero);
			grabElement.gameObject.SetActive(false);
		}
		return true;
	}

	private bool OnTouchDown(Dallato.Input.Events.TouchDownInfo arg)
	{
		SetTouchDown(true);
		return true;
	}

	/// <summary>
	/// Stores the touch state that SetupShowSwipeAnimation reads, so the swipe hint hides while a
	/// finger is down. The handle is shown on both touch down and touch up, and OnTouchUp hides it
	/// again in the waiting state.
	/// </summary>
	private void SetTouchDown(bool isTouchDown)
	{
		touchDown = isTouchDown;
		if (grabElement != null)
		{
			grabElement.gameObject.SetActive(true);
			SetupShowSwipeAnimation();
		}
	}

	private bool ResetTension(Dallato.Input.Events.PanInfo panInfo)
	{
		ReelTension = 0;
		// Keeps the handle's direction but pins it to the inner circle's edge. Returning false
		// here differs from the other handlers, which return true.
		SetGrabElementPosition(GetNormalizedInXY(grabElement.GetLocalPosition()) * innerSphereCollider.radius);
		return false;
	}

	private bool OnMoveOut(Dallato.Input.Events.MoveOutInfo moveOutInfo)
	{
		ReelTension = 1;
		// Moving out of the panel counts as full tension, and the handle is pinned to the outer
		// edge in its current direction.
		SetGrabElementPosition(GetNormalizedInXY(grabElement.GetLocalPosition())*panelSphereCollider.radius);
		return true;
	}

	private bool OnTouchMoved(Dallato.Input.Events.PanInfo panInfo)
	{
		// A pan that arrives without a prior touch-down still counts as touching.
		if (!touchDown)
		{
			SetTouchDown(true);
		}
		Vector3 worldPosition = panelBackground.transform.InverseTransformPoint(panInfo.WorldPosition);
		// Flattening z makes the distance below measure only the in-plane offset.
		worldPosition.z = innerSphereCollider.transform.position.z;
		var difference = worldPosition - innerSphereCollider.transform.position;
		// Example: inner radius 1, outer 3 and distance 2 give (2-1)/(3-1) = 0.5. Distances up to
		// 1 give 0, and distances of 3 or more give 1.
		ReelTension = Mathf.Clamp01( (difference.magnitude - innerSphereCollider.radius)/(panelSphereCollider.radius - innerSphereCollider.radius) );
		// At full tension the handle stays on the outer edge in the finger's direction instead of
		// following it further out.
		if (ReelTension >= 1)
		{
			SetGrabElementPosition(GetNormalizedInXY(worldPosition) * panelSphereCollider.radius);
		}
		else
		{
			SetGrabElementPosition(difference);
		}
		return true;
	}

	private void SetGrabElementPosition(Vector3 newPosition)
	{
		newPosition.z = grabElementZPosition;
		grabElement.SetLocalPosition(newPosition);
	}

	private Vector3 GetNormalizedInXY(Vector3 vector)
	{
		return new Vector3(vector.x, vector.y).normalized;
	}

	protected override void SetView(float tension)
	{
		base.SetView(tension);
		// Example: inner 1 and outer 4 give startRadius 0.125, so _Radius runs from 0.125 at
		// tension 0 to 0.5 at tension 1.
		var startRadius = innerSphereCollider.radius/panelSphereCollider.radius*0.5f;
		circleRenderer.material.SetFloat("_Radius", tension * (0.5f - startRadius) + startRadius);
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		Util.GetGestureHandlers(innerSphereCollider.gameObject).move.Remove(ResetTension);
	}
}
