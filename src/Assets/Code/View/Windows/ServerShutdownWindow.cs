/*
 * Shows a server-shutdown window whose restart button invokes onRestart, if anything is assigned
 * to it.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Utils;
using UnityEngine;

// ReSharper disable once CheckNamespace
namespace Assets.Code.View.Windows {
    public class ServerShutdownWindow : Window {
        [SerializeField] private ButtonInjector restartButtonInjector;
        public Action onRestart;

        protected override void Awake() {
            base.Awake();
            restartButtonInjector.clicked += OnRestartButtonClicked;
        }

        /// <summary>
        /// The null-conditional call makes a click do nothing when no handler is assigned.
        /// </summary>
        private void OnRestartButtonClicked() {
            onRestart?.Invoke();
        }
    }
}
