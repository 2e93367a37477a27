/*
 * Popup state that reuses the crash popup in its version-update mode. Closing it either opens the
 * store page or restarts the game.
 */
using UnityEngine;

using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Utils;
using Assets.Code.View.Popups;


namespace Assets.Code.StateMachines.GameStateMachine
{
    public class UpdateVersionPopupState : BaseOkCancelPopupState<CrashPopup>
    {
        public UpdateVersionPopupState()
        {

        }

        protected override void OnStartState()
        {
            base.OnStartState();

            window.SetState(CrashPopup.State.VERSION_UPDATE);

            // The third argument is passed as null.
            Setup(
                "update_version_title",
                "update_version_description",
                null
            );
        }

        /// <summary>
        /// A true result opens Config.StoreUrl and leaves the state as it is. Any other result
        /// restarts the game with the "Update version" reason text.
        /// </summary>
        protected override void OnPopupClosed(bool goToStore)
        {
            if (goToStore == true)
            {
                Helper.OpenURL(Config.StoreUrl);
            }
            else
            {
                Game.Restart("Update version");
            }    
        }       
    }
}
