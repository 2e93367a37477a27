namespace Assets.Code.Gui.Tweens
{
    using System;
    using System.Collections;

    using UnityEngine;

    /// <summary>
    /// Animation capable to setup Button widget state. Can be useful if one wants to change button's enabled state.
    /// </summary>
    public class ButtonAnimation : TweenAnimation
    {
        public ObjectPicker ButtonObject;
        public bool AnimateEnabled = false;
        public bool TargetEnabled = true;

        protected override void DoRun(Hashtable parameters, Action onFinish)
        {
            GameObject pickedButtonObject = this.ButtonObject.Pick(this.gameObject);
            var button = pickedButtonObject.GetComponent<Button>();
            if (button == null)
            {
                button = pickedButtonObject.GetComponent<ButtonInjector>().Component;
            }
            if (this.AnimateEnabled)
            {
                button.SetEnabled(this.TargetEnabled);
            }
            if (onFinish != null)
            {
                onFinish();
            }
        }
    }
}
