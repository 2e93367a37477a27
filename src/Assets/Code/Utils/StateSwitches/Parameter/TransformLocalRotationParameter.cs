/*
 * Rotates a Transform's local rotation toward stored Euler angles. It blends in quaternion space
 * from the rotation captured at BeginApply.
 */
using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter
{
    [System.Serializable]
    public class TransformLocalRotationParameter : LerpableParameter<Transform, Vector3>
    {
        public TransformLocalRotationParameter(Transform target, Vector3 param)
            : base(target, param)
        {
        }
        public override void BeginApply()
        {
            // Start is read back as Euler angles, which Unity reports in 0 to 360, so a stored -90
            // and a read 270 describe the same rotation.
            startParam = target.localRotation.eulerAngles;
        }

        public override void LerpApply(float ratio)
        {
            // Both ends are turned into quaternions before blending, so the blend follows the
            // orientation rather than each Euler component separately.
            target.localRotation = Quaternion.LerpUnclamped(Quaternion.Euler(startParam), Quaternion.Euler(param), ratio);
        }

        public override void EndApply()
        {
            target.localRotation = Quaternion.Euler(param);
        }

        /// <summary>
        /// The snapshot stores Euler angles, so restoring it goes through Quaternion.Euler again,
        /// as EndApply does.
        /// </summary>
        public override InStateParameter GetBaseCurrentValueCopy()
        {
            return new TransformLocalRotationParameter(target, target.localRotation.eulerAngles);
        }
    }
}
