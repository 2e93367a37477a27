/*
 * Shakes every picked object with a strength that depends on its XY distance from ShakeCenter. A
 * semaphore counts the shakes that were started and calls onFinish when they have all ended.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

namespace Assets.Code.Gui.Tweens
{
    public class ShakeAnimation : TweenAnimation
    {
        public PositionPicker ShakeCenter;
        public List<ObjectPicker> ObjectsToShake;
        public TweenPositionMode PositionMode;
        public float MaxShakePower = 0.03f;
        public float ShakeTime = 0.2f;
        public float MaxShakeDistance = 2;
        public AnimationCurve DistanceFallOfDynamic = AnimationCurve.Linear(0, 1, 1, 1);
        public bool UseInitPosition;
        public Vector3 InitPosition;

        protected override void DoRun(Hashtable parameters, Action onFinish)
        {
            var sem = new Semaphore();
            Vector3 worldCenter = this.ShakeCenter.Pick(this.gameObject);
            // Z is dropped, so distance is measured only in the XY plane.
            var center = new Vector2(worldCenter.x, worldCenter.y);
            foreach (var pickable in ObjectsToShake)
            {
                GameObject goToMove = (pickable != null) ? pickable.Pick(this.gameObject) : null;

                // Null pickers and empty picks are skipped and not counted.
                if (goToMove == null)
                    continue;

                sem.Increament();
                float distance = Vector2.Distance(goToMove.transform.position, center);
                // InverseLerp(MaxShakeDistance, 0, d) maps d = 0 to 1 and d ≥ MaxShakeDistance to
                // 0; with the default 2, d = 1 gives 0.5. The default curve returns 1 for every
                // input, so by default every object shakes at MaxShakePower.
                var shakePower = this.MaxShakePower * this.DistanceFallOfDynamic.Evaluate(Mathf.InverseLerp(this.MaxShakeDistance, 0, distance));
                var tweener = this.UseInitPosition ?
                    new ShakeTween(PositionMode, this.InitPosition, new Vector3(shakePower, shakePower, 0), ShakeTime) :
                    new ShakeTween(PositionMode, new Vector3(shakePower, shakePower, 0), ShakeTime);
                
                TweenManager.Main.Add(goToMove, sem.Decreament, tweener);
            }
            // Registered after the loop, so every shaken object has already incremented the
            // counter.
            sem.OnRelease(true, onFinish);
        }


    }
}
