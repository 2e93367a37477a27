/*
 * Picks an object, chooses one of its StateSwitch components, and uses reflection to read that
 * component's enum parameter type. If AnimateTargetValue is set, it parses TargetValue into that
 * enum and invokes Switch. It completes within the same call.
 */
using System;
using System.Linq;
using System.Reflection;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Utils.StateSwitches;
using UnityEngine;
namespace Assets.Code.Gui.Tweens
{
    public class StateSwitchAnimation : TweenAnimation
    {
        public ObjectPicker StateSwitchObject;
        public bool SpecifyStateSwitch;
        public string StateSwitchType;

        public bool AnimateTargetValue;
        public string TargetValue;

        protected override void DoRun(System.Collections.Hashtable parameters, Action onFinish)
        {
            var go = StateSwitchObject.Pick(this.gameObject);
            
            var switches = go.GetComponents<StateSwitch>();
            StateSwitch s = null;
            if (SpecifyStateSwitch)
            {
                // Matches on the full type name ending in "." plus StateSwitchType, so a simple
                // class name is expected. If nothing matches, s is null and GetType below throws.
                s = switches.FirstOrDefault(ss => ss.GetType().FullName.EndsWith("." + StateSwitchType));
            }
            else
            {
                // Throws if the object has no StateSwitch.
                s = switches[0];
            }

            var type = s.GetType();
            // This reflection call runs even when AnimateTargetValue is false.
            var enumType = (Type)type.GetMethod("GetStateSwitchParameterType").Invoke(s, null);

            if (AnimateTargetValue)
            {
                // Enum.Parse is case-sensitive and throws ArgumentException for a name the enum
                // does not define.
                var value = Enum.Parse(enumType, TargetValue);
                type.GetMethod("Switch").Invoke(s, new object[] { value });
            }

            if (onFinish != null)
                onFinish();
        }
    }
}
