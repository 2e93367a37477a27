/*
 * Makes a fish view tappable. Once Setup has given it a fish model, a tap passes that fish to the
 * nearest parent Window.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Content.Fish;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;
namespace Assets.Code.View.Elements
{
    public class FishElement : MonoBehaviour
    {
        /// <summary>
        /// When false, taps are ignored even after Setup.
        /// </summary>
        [SerializeField]
        private bool allowTap = true;

        private FishContentModel model;
        private Window window;

        private void Awake()
        {
            Util.GetGestureHandlers(base.gameObject).tap.Add(new EventHandler<TapInfo>.EventHandlerDelegate(this.OnTap));
        }
        public void Setup(FishContentModel model)
        {
            this.model = model;
        }
        private bool OnTap(TapInfo tapInfo)
        {
            // Taps that arrive before Setup, or while tapping is turned off, do nothing; both
            // paths return true.
            if (this.model == null || !this.allowTap)
            {
                return true;
            }
            // The parent Window is looked up on the first tap and cached for later taps.
            if (this.window == null)
            {
                this.window = base.gameObject.GetComponentInParent<Window>();
            }
            this.window.OnFishTaped(this.model);
            return true;
        }
    }
}
