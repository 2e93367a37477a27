/*
 * Sets a tutorial hint's text and flips its arrow vertically.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Tutorials
{
    public class MinigameTutorialInfoElement : MonoBehaviour 
    {
        [SerializeField]
        private TextContent message;

        [SerializeField]
        private GameObject arrow;

        public void SetMessage(string translationId)
        {
            message.Text = translationId;
        }

        public void SetInvert(bool invert)
        {
            // A y scale of -1 mirrors the arrow; x and z are reset to 1.
            arrow.transform.localScale = new Vector3(1, invert ? -1 : 1, 1);
        }
    }
}
