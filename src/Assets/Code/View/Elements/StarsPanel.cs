/*
 * Shows a row of level stars. The first count slots are lit, the last slot appears only when lit,
 * and the lit stars are optionally animated. Slots right after the lit stars can be marked as
 * additional stars. A locked panel ignores single-count Setup entirely, and a negative count hides
 * the whole panel.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class StarsPanel : MonoBehaviour
    {
        [SerializeField]
        private bool isLocked;

        [SerializeField]
        private bool isAnimated;

        [SerializeField]
        private LevelStarElementInjector[] lureLevelStarElementInjectors;

        [SerializeField]
        private PackLayout layout;

        public void Setup(int count)
        {
            // While IsLocked is set, neither the panel visibility nor the stars change.
            if (IsLocked)
            {
                return;
            }

            gameObject.SetActive(count >= 0);

            var maxCount = lureLevelStarElementInjectors.Length;

            if (count >= 0)
            {
                for (var i = 0; i < lureLevelStarElementInjectors.Length; i++)
                {
                    // A star is lit when i < count. The last slot is visible only when lit, and
                    // every other slot stays visible as an empty star. With 3 slots and count 2,
                    // slots 0 and 1 are lit and slot 2 is unlit and hidden.
                    var isActive = i < count;
                    var isLast = i == maxCount - 1;

                    lureLevelStarElementInjectors[i].Component.SetActive(isActive, IsAnimated, isLast);
                    lureLevelStarElementInjectors[i].gameObject.SetActive(isActive || !isLast);
                }

                for (var i = maxCount; i < lureLevelStarElementInjectors.Length; i++)
                {
                    lureLevelStarElementInjectors[i].gameObject.SetActive(false);
                }

                layout.Revalidate();
            }
        }

        public void Setup(int count, int additionalCount)
        {
            var fullCount = Mathf.FloorToInt(count);
            Setup(fullCount);

            // Additional stars start right after the lit ones, so count 1 with additionalCount 2
            // marks slots 1 and 2. count plus additionalCount must not exceed the number of slots,
            // or the index runs past the array.
            for (var i = 0; i < additionalCount; i++)
            {
                lureLevelStarElementInjectors[count + i].Component.SetAdditional();
            }
        }

        public bool IsLocked
        {
            get
            {
                return isLocked;
            }
            set
            {
                isLocked = value;
            }
        }

        public bool IsAnimated
        {
            get
            {
                return isAnimated;
            }
            set
            {
                isAnimated = value;
            }
        }
    }
}
