/*
 * Popup whose only behavior is showing or hiding its content object.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Popups
{
    public class WaitingForServerPopup : Popup
    {
        [SerializeField] private GameObject windowContent;

        public void SetVisible(bool visible)
        {
            windowContent.SetActive(visible);
        }
    }
}
