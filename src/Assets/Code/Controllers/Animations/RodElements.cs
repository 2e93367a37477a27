/*
 * Inspector-set tuning values and bone references read by RodAnimationController. The two pull
 * weights are blended by fish distance to set the Down layer weight. The two multipliers scale
 * fish x into the LeftRight value for each side. The transforms expose the line end and the lure
 * bone.
 */
using UnityEngine;

namespace Assets.Code.Controllers.Animations
{
    internal class RodElements : MonoBehaviour
    {
        /// <summary>
        /// Range limits values only in the inspector; the getters return them as stored.
        /// </summary>
        [SerializeField, Range(0.0f, 1.0f)]
        private float maxPullLayerWeightInFarthestPosition;

        [SerializeField, Range(0.0f, 1.0f)]
        private float maxPullLayerWeightInClosestFightingPosition;

        [SerializeField, Range(0.0f, 1.0f)]
        private float leftRotationMultiplier;

        [SerializeField, Range(0.0f, 1.0f)]
        private float rightRotationMultiplier;

        [SerializeField]
        private Transform rodLineEndTransform;

        [SerializeField]
        private Transform lureBoneTransform;

        public float MaxPullLayerWeightInFarthestPosition
        {
            get
            {
                return maxPullLayerWeightInFarthestPosition;
            }
        }

        public float MaxPullLayerWeightInClosestFightingPosition
        {
            get
            {
                return maxPullLayerWeightInClosestFightingPosition;
            }
        }

        public float LeftRotationMultiplier
        {
            get
            {
                return leftRotationMultiplier;
            }
        }

        public float RightRotationMultiplier
        {
            get
            {
                return rightRotationMultiplier;
            }
        }

        public Transform RodLineEndTransform
        {
            get
            {
                return rodLineEndTransform;
            }
        }

        public Transform LureBoneTransform
        {
            get
            {
                return lureBoneTransform;
            }
        }
    }
}
