/*
 * Initializes the shared menu element, then tells its ChatBubbleElement which side it belongs to.
 */
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class ContestSpeedBubbleSharedElement : SharedMenuElement
    {
        [SerializeField]
        private bool isPlayer;

        public override bool Initialize()
        {
            bool result = base.Initialize();
            this.Get<ChatBubbleElement>().SetIsPlayer(isPlayer);
            return result;
        }
    }
}
