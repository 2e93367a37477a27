/*
 * Default screen manager that sets Unity's sleep timeout to never sleep and back to the system
 * setting; subclasses override it per platform.
 */
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.Managers.Screen
{
    public class UnityScreenManager : MonoBehaviour
    {
        public virtual void SetKeepScreenOn()
        {
            UnityEngine.Screen.sleepTimeout = SleepTimeout.NeverSleep;
        }

        public virtual void ResetKeepScreenOn()
        {
            UnityEngine.Screen.sleepTimeout = SleepTimeout.SystemSetting;
        }
    }
}
