/*
 * Displays a sonar panel whose on/off look comes from a ToggleStateSwitch. When the SonarModel is
 * active, the panel shows the lure's icon, its name and the point range, and it re-raises clicks
 * on its cancel button as cancelClicked. Switch changes the look at once. The overload that takes
 * a callback runs a coroutine that waits ANIMATION_TIME, one second, before calling back. The
 * cancel button is hidden after every Setup and whenever the panel is switched off, and within
 * this class only SetCancelButtonVisibility can show it.
 */
using System;
using System.Collections;
using Assets.Code.Gui.StateSwitches;
using Dallato;
using UnityEngine;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Object = UnityEngine.Object;

namespace Assets.Code.View.Elements
{
    public class SonarElement : SetupableElement<SonarModel>
    {
        [SerializeField]
        private TextContent rangeText;
        [SerializeField]
        private AssetBundleSpriteQuadContent icon;
		[SerializeField]
        private ToggleStateSwitch toggleStateSwitch;
        [SerializeField]
        private TextContent fishName;
        [SerializeField]
        private Assets.Code.Gui.Button cancel;

        private const float ANIMATION_TIME = 1.0f;

        /// <summary>
        /// Starts with a no-op handler, so OnCancelClicked can invoke it without a null check.
        /// </summary>
        public event Action cancelClicked = () => { };

        public void Start()
        {
            this.Switch(false);
        }

        public override void Setup(SonarModel model)
        {
            base.Setup(model);

            this.Switch(model.IsActive);

            if (model.IsActive)
            {
                this.SetRange(model.MinPoints, model.MaxPoints);
                this.icon.AssetBundleEntryModel = model.Lure.LargeIcon;
                this.fishName.Text = model.Lure.NameText;
                // Removing the handler before adding it keeps exactly one subscription when Setup
                // runs several times with active models.
                this.cancel.clicked -= this.OnCancelClicked;
                this.cancel.clicked += this.OnCancelClicked;
            }

            this.SetCancelButtonVisibility(false);
        }
        
        private void OnCancelClicked(Gui.Button obj)
        {
            this.cancelClicked();
        }
        
        private void SetRange(int min, int max)
        {
            // For example, min 5 and max 12 give "5-12".
            this.rangeText.Text = string.Format("{0}-{1}", min, max);
        }

        private IEnumerator Switch(bool isOn, float time, Action onComplete)
        {
            this.Switch(isOn);
            yield return new WaitForSeconds(time);

            if (onComplete != null)
            {
                onComplete();
            }
        }

        public void Switch(bool isOn, Action onComplete)
        {
            this.StartCoroutine(this.Switch(isOn, ANIMATION_TIME, onComplete));
        } 

        public void Switch(bool isOn)
        {
            this.toggleStateSwitch.Switch(isOn);

            if (!isOn)
            {
                this.SetCancelButtonVisibility(false);
            }
        }

        public void SetCancelButtonVisibility(bool isVisible)
        {
            this.cancel.gameObject.SetActive(isVisible);
        }

        /// <summary>
        /// Reads the displayed switch state, not the model's IsActive.
        /// </summary>
        public bool IsActive()
        {
            return this.toggleStateSwitch.Current == ToggleStateSwitch.State.ON;
        }
    }
}
