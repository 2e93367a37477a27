/*
 * Exposes one call that tints the slot's background sprite; ShopItemSlot uses it for booster frame
 * colours and for the white reset.
 */
using UnityEngine;
using Dallato;

namespace Assets.Code.View.Elements
{
    public class ShopSlotBackground : MonoBehaviour
    {
        [SerializeField]
        private SpriteQuadContent sprite;

        public void SetupColor(Color color)
        {
            this.sprite.Color = color;
        }
    }
}
