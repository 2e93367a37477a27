/*
 * Raises a one-shot notification: FishPulledOutOfTheWater fires the event and then drops every
 * subscriber, so each registration fires at most once.
 */
using UnityEngine;
using System;

namespace Assets.Code.Controllers.Animations
{
    public class FisheryEvents : MonoBehaviour
    {
        public event Action fishPulledOutOfTheWaterEvent;

        public void FishPulledOutOfTheWater()
        {
            if (fishPulledOutOfTheWaterEvent != null)
            {
                fishPulledOutOfTheWaterEvent();
                fishPulledOutOfTheWaterEvent = null;
            }
        }
    }
}
