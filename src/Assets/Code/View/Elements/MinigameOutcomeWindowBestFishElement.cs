/*
 * Shows the player's place in a minigame outcome list and raises clicked when the element is
 * tapped. Setup writes the place number, picks the medal state from it and registers the tap
 * handler that raises the event.
 */
using System;
using Assets.Code.Gui.StateSwitches;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class MinigameOutcomeWindowBestFishElement : MonoBehaviour
    {
        [SerializeField]
        private Animator animator;
        [SerializeField]
        private TextContent placeText;

        [SerializeField]
        private RankingPlaceStateSwitch rankPlaceStateSwitch;

        public event Action clicked;

        /// <summary>
        /// Call once per element: each call adds OnClicked to the tap handlers again.
        /// </summary>
        public void Setup(int place)
        {
            placeText.Text = place.ToString();
            rankPlaceStateSwitch.Switch(GetRankState(place));

            Util.GetGestureHandlers(gameObject).tap.Add(OnClicked);
        }

        /// <summary>
        /// Places 1, 2 and 3 get FIRST, SECOND and THIRD; every other value, including 0 or a
        /// negative place, gets BASIC.
        /// </summary>
        private RankingPlaceStateSwitch.State GetRankState(int place)
        {
            return place == 1 ? RankingPlaceStateSwitch.State.FIRST : place == 2 ? RankingPlaceStateSwitch.State.SECOND : place == 3 ? RankingPlaceStateSwitch.State.THIRD : RankingPlaceStateSwitch.State.BASIC;
        }

        /// <summary>
        /// Returns true whether or not any listener is attached.
        /// </summary>
        private bool OnClicked(TapInfo ti)
        {
            if (clicked != null)
            {
                clicked();
            }

            return true;
        }
    }
}
