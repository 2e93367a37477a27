/*
 * Exposes a TooltipOptions value set in the inspector as a read-only property for other components
 * to read.
 */
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class DefaultTooltipOptions : MonoBehaviour
    {
        [SerializeField]
        private TooltipOptions options;

        public TooltipOptions Options
        {
            get
            {
                return options;
            }
        }
    }
}
