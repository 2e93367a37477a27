/*
 * Shows or hides a GameObject with SetActive, applied at once.
 */
using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter
{
    [System.Serializable]
    public class GameObjectVisibilityParameter : NonLerpableParameter<GameObject, bool>
    {
        public GameObjectVisibilityParameter(GameObject target, bool param)
            : base(target, param)
        {
        }

        public override void EndApply()
        {
            target.SetActive(param);
        }

        public override InStateParameter GetBaseCurrentValueCopy()
        {
            // Snapshot uses activeSelf, the object's own flag, regardless of whether a parent is
            // inactive.
            return new GameObjectVisibilityParameter(target, target.activeSelf);
        }
    }
}
