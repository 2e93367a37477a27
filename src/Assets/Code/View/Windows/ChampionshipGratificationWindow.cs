/*
 * Reveals a championship reward window two seconds after Start by setting the animator's
 * showWindow flag from a coroutine. Claiming first disables the claim button and then raises
 * claimed if anyone is listening.
 */
namespace Assets.Code.View.Windows {
    using Assets.Code.Gui;
    using System;
    using Assets.Code.Enums;
    using Assets.Code.Gui.StateSwitches;
    using Assets.Code.Model;
    using Assets.Code.Utils;
    using Assets.Code.View.Elements;
using Dallato;
using System.Collections;
    using UnityEngine;

    public class ChampionshipGratificationWindow : Window {

        [SerializeField]
        private Animator animator;
        
        [SerializeField]
        private ButtonInjector claimButtonInjector;
        
        public event Action claimed; 

        protected override void Start() {
            base.Start();
            // The click handler is attached in Start, together with launching the reveal
            // coroutine.
            claimButtonInjector.Component.clicked += OnClaimClicked;
            StartCoroutine(DoStartAnimation());
        }
        
        private IEnumerator DoStartAnimation() {
            // WaitForSeconds uses scaled time, so the delay follows Time.timeScale.
            yield return new WaitForSeconds(2f);
            animator.SetBool("showWindow", true);
        }
        
        public void OnClaimClicked(Button button) {
            // The button is disabled before the event is raised.
            claimButtonInjector.Component.ChangeState(Button.ButtonState.DISABLED);
            if (claimed != null) {
                claimed();
            }
        }
    }
}
