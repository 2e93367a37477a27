/*
 * Swaps a QuadContent's material at once when applied. The snapshot stores the current material so
 * it can be put back later.
 */
using Dallato;

namespace Assets.Code.Utils.StateSwitches.Parameter
{
    [System.Serializable]
    public class QuadContentMaterialParameter : NonLerpableParameter<QuadContent, UnityEngine.Material>
    {
        public QuadContentMaterialParameter(QuadContent target, UnityEngine.Material param)
            : base(target, param)
        {
        }

        public override void EndApply()
        {
            target.Material = param;
        }

        public override InStateParameter GetBaseCurrentValueCopy()
        {
            return new QuadContentMaterialParameter(target, target.Material);
        }
    }
}
