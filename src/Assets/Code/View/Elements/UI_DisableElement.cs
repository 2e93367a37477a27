/*
 * Activates or deactivates its GameObject by comparing player progress with a content rule looked
 * up by id.
 */
using Assets.Code.Model.Content;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class UI_DisableElement : MonoBehaviour
    {
        [SerializeField]
        string id = string.Empty;

        private UI_DisableElementContentModel model;

        public void Refresh()
        {
            // The rule is fetched until found and then cached; with no rule, the active state is
            // left as is.
            if (model == null)
            {
                model = Game.Instance.content.GetDisableElement(id);
            }
            if (model != null)
            {
                gameObject.SetActive(Check());
            }
        }

        private bool Check()
        {
            // Both minimums must be met; with MinLevel 5, a level 4 player hides the object.
            if (Game.Instance.PlayerManager.Player.Profile.Level < model.MinLevel)
            {
                return false;
            }
            if (Game.Instance.PlayerManager.Player.Profile.CaughtFishAmount < model.MinFishCaught)
            {
                return false;
            }
            return true;
        }
    }
}
