/*
 * Displays a league's icon, number, point range, name and info text. A tap on it, or a click on
 * its info button, is reported to the enclosing Window. Setup must run first: until a model is
 * set, taps are ignored, and SetupAllowTap can turn them off at any time.
 */
using Assets.Code.Utils;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Content.Duels;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class LeagueIconElement : MonoBehaviour
    {
        [SerializeField]
        private LeagueRankIconElementStateSwitch stateSwitch;
        [SerializeField]
        private TextContent leagueNumberText;
        [SerializeField]
        private AssetBundleSpriteQuadContent icon;
        [SerializeField]
        private TextContent minThropiesText;
        [SerializeField]
        private TextContent maxThropiesText;
        [SerializeField]
        private LockitTextContent leagueName;
        [SerializeField]
        private TextContent leagueInfo;
        [SerializeField]
        private ButtonInjector infoButton;
        /// <summary>
        /// Serialized default, which SetupAllowTap can override at runtime.
        /// </summary>
        [SerializeField]
        private bool allowTap = true;

        private LeagueContentModel model;
        private Window window;

        private void Awake()
        {
            // The gesture tap and the info button both go through the parameterless OnTap, so both
            // paths share the same guards.
            Util.GetGestureHandlers(gameObject).tap.Add(OnTap);

            if (infoButton != null)
                infoButton.clicked += OnTap;
        }

        public void SetupAllowTap(bool allowTap)
        {
            this.allowTap = allowTap;
        }

        public void Setup(LeagueContentModel model)
        {
            this.model = model;

            icon.AssetBundleEntryModel = model.LargeIcon;
            leagueNumberText.Text = model.Number.ToString();
            // The league number is cast directly to the switch state, so league Number n selects
            // the state whose underlying value is n.
            stateSwitch.Switch((LeagueRankIconElementStateSwitch.State)model.Number);
            
            // The text fields below are optional per prefab and are filled only when assigned.
            if (minThropiesText != null)
            {
                minThropiesText.Text = ((int)model.PointsRange.Min).ToString();
            }

            if (maxThropiesText != null)
            {
                maxThropiesText.Text = ((int)model.PointsRange.Max).ToString();
            }

            if (leagueName != null)
            {
                leagueName.Text = model.TranslationId;
            }

            if (leagueInfo != null)
            {
                // The localization key is built from the number, for example "leagueNumber3" for
                // league 3.
                leagueInfo.Text = Lockit.GetLockit("leagueNumber" + model.Number.ToString());
            }
        }

        /// <summary>
        /// Adapter for the gesture handler signature. It always returns true.
        /// </summary>
        private bool OnTap(TapInfo tapInfo)
        {
            OnTap();

            return true;
        }

        private void OnTap()
        {
            if (model == null || !allowTap)
                return;

            // The parent Window is looked up once and then cached. This assumes the element sits
            // under a Window.
            if (window == null)
            {
                window = gameObject.GetComponentInParent<Window>();
            }

            window.OnLeagueIconTaped(model);
        }
    }
}
