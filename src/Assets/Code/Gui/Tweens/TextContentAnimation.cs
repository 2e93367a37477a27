/*
 * Sets the Text of the TextContent on the picked object when AnimateText is true, then reports
 * completion within the same call.
 */
using System;
using System.Collections;
using UnityEngine;
namespace Assets.Code.Gui.Tweens
{
    public class TextContentAnimation : TweenAnimation
    {
        public ObjectPicker TextContentObject;

        public bool AnimateText;
        public string TargetText;

        protected override void DoRun(Hashtable parameters, Action onFinish)
        {
            var go = TextContentObject.Pick(this.gameObject);
            // The picked object must carry a TextContent, or the assignment below throws.
            var tc = go.GetComponent<global::Dallato.TextContent>();

            if (AnimateText)
                tc.Text = TargetText;
            
            if (onFinish != null)
                onFinish();
        }
    }
}
