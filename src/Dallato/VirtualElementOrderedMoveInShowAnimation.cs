/*
 * Plays a move-in show animation: each element is pushed away from where it sits and then tweened
 * back to the spot it started from. BeforeAnimation records each element's local position in the
 * positions map, then shifts the element in world space by the serialized delta or by a
 * per-element override from its custom data. AnimateElement later tweens the element back to that
 * recorded position over moveInTime, shaped by moveInDynamic. Each element must pass through
 * BeforeAnimation before AnimateElement, or the dictionary lookup throws.
 */
namespace Dallato
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    public class VirtualElementOrderedMoveInShowAnimation : VirtualElementOrderedShowAnimation
    {
    	/// <summary>
    	/// Custom data key for a per-element offset; its value is cast to Vector3, so a value of
    	/// any other type throws.
    	/// </summary>
    	public static readonly string DELTA_REPLACE_PARAMETER = "VirtualElementOrderedMoveInShowAnimation_DeltaReplacement";
    	
        [SerializeField]
        Vector3 delta = new Vector3();

        [SerializeField]
        float moveInTime = 0.2f;

        [SerializeField]
        AnimationCurve moveInDynamic = AnimationCurve.Linear(0, 0, 1, 1);

        /// <summary>
        /// Written in BeforeAnimation and read in AnimateElement; it holds the tween target for
        /// each element.
        /// </summary>
        Dictionary<VirtualElementCreatedElement, Vector3> positions = new Dictionary<VirtualElementCreatedElement, Vector3>();
        
        protected override void AnimateElement(VirtualElementCreatedElement element, Action onFinish)
        {
            TweenManager.Main.Add(
                element.gameObject,
                onFinish,
                new PositionTween(
                    TweenPositionMode.DallatoLocal, 
                    positions[element], 
                    moveInTime,
                    true, 
                    moveInDynamic.Evaluate
                )
            );
        }

        protected override void BeforeAnimation(VirtualElementCreatedElement element)
        {
            base.BeforeAnimation(element);

            // Captured before the shift below, so it is the untouched resting position that the
            // tween returns to.
            positions[element] = element.gameObject.transform.localPosition; 
			
			Vector3 delta = this.delta;
            if (element.element.CustomData.ContainsKey(DELTA_REPLACE_PARAMETER))
            {
            	delta = (Vector3)(element.element.CustomData[DELTA_REPLACE_PARAMETER]);
            }
            
            
            // The offset is applied in world space, though the return target is local: at world
            // (1,0,0) with delta (0,-2,0) the element starts at (1,-2,0).
            TweenValue.SetDallatoGlobalPosition(
                element.gameObject,
                element.gameObject.transform.position + delta
            );
        }

        public Vector3 Delta
        {
            get
            {
                return this.delta;
            }
        }
    }
}
