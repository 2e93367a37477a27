/*
 * Raises releaseLure when ReleaseLure is called; with no subscribers, the call does nothing.
 */
using System;
using UnityEngine;

namespace Assets.Code.Controllers.Animations
{
    public class RodEvents : MonoBehaviour
    {
        public event Action releaseLure;

        public void ReleaseLure()
        {
            if (releaseLure != null)
            {
                releaseLure();
            }
        }
    }
}
