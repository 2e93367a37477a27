/*
 * Drives one level star's look through a state switch: disabled, active, the last active star, or
 * an upgrade preview.
 */
using Assets.Code.Gui.StateSwitches;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class LevelStarElement : MonoBehaviour
    {
        [SerializeField]
        private Animator animator;
        [SerializeField]
        private LevelStarStateSwitch stateSwitch;

        private bool active, lastStar;

        public void SetActive(bool active, bool animated, bool lastStar)
        {
            this.active = active;
            this.lastStar = lastStar;
            // Inactive always means DISABLED, whatever lastStar is. Active picks LAST_STAR or
            // ACTIVE.
            stateSwitch.Switch(active ? (lastStar ? LevelStarStateSwitch.State.LAST_STAR : LevelStarStateSwitch.State.ACTIVE) : LevelStarStateSwitch.State.DISABLED);
        }

        public void SetAdditional()
        {
            stateSwitch.Switch(LevelStarStateSwitch.State.UPGRADE);
        }
    }
}
