/*
 * Swaps a SpriteQuadContent's sprite at once when applied. The snapshot stores the current sprite
 * so it can be put back later.
 */
using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter
{
    [System.Serializable]
    public class SpriteParameter : NonLerpableParameter<global::Dallato.SpriteQuadContent, Sprite>
    {
        public SpriteParameter(global::Dallato.SpriteQuadContent target, Sprite param)
            : base(target, param)
        {
        }

        public override void EndApply()
        {
            target.Sprite = param;
        }

        public override InStateParameter GetBaseCurrentValueCopy()
        {
            return new SpriteParameter(target, target.Sprite);
        }
    }
}
