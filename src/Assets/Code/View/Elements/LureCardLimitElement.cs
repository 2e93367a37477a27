/*
 * Fills one limit panel on a lure card, showing either the remaining use count or a countdown with
 * a title picked from the limit's state.
 */
namespace Assets.Code.View.Elements
{    using Assets.Code.Model.Player;
    using Assets.Code.Utils;
    using Dallato;
    using UnityEngine;

    public class LureCardLimitElement : MonoBehaviour
    {
        [SerializeField]
        private TextContent titleText;
        [SerializeField]
        private TextContent amountText;
        [SerializeField]
        private TimerTextContent timerText;

        public void SetupAmountLimit(LureLimitModel model)
        {
            this.amountText.gameObject.SetActive(true);
            this.timerText.gameObject.SetActive(false);
            // The title key depends on whether any uses remain, and the count is prefixed with
            // "x"; for example, 3 uses gives "x3".
            this.titleText.Text = Lockit.GetLockit(model.UseAmount == 0 ? "lure_limit_amount_empty" : "lure_limit_amount_full");
            this.amountText.Text = "x" + model.UseAmount.ToString();
        }

        /// <summary>
        /// There are three cases: the lure is usable now and counts down to its change; it is
        /// disabled with a known change time and counts down to becoming usable; or it is disabled
        /// with no change time, which hides the timer and leaves its timestamp at 0.
        /// </summary>
        public void SetupTimeLimit(LureLimitModel model)
        {
            this.amountText.gameObject.SetActive(false);
            this.timerText.gameObject.SetActive(true);
            string titleText = null;
            float time = 0f;
            if (!model.UsabilityDisabledBecauseOfTimeLimit)
            {
                titleText = Lockit.GetLockit("lure_limit_time_usable");
                time = model.TimeToChangeUsability.Timestamp;
            }
            else if (model.TimeToChangeUsability != null)
            {
                titleText = Lockit.GetLockit("lure_limit_time_will_be_usable");
                time = model.TimeToChangeUsability.Timestamp;
            }
            else
            {
                titleText = Lockit.GetLockit("lure_limit_time_will_was_usable");
                this.timerText.gameObject.SetActive(false);
            }

            this.titleText.Text = titleText;
            this.timerText.Timestamp = time;
        }
    }
}
