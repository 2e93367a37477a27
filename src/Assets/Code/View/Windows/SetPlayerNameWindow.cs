/*
 * Asks the player for a name and raises setPlayerName only with a name whose length lies within
 * the bounds from Setup. Every text change runs VerifyPlayerName. It cuts over-long text down to
 * the maximum and enables the confirm button only for a valid length. Confirm clicks, and submit
 * on WebGL, re-check the name before raising the event.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Model.Messages;
using Dallato;
using UnityEngine;

// ReSharper disable once CheckNamespace
namespace Assets.Code.View.Windows {
    public class SetPlayerNameWindow : Window, ISetupable<ChangeNameMessage> {
        [SerializeField] private ButtonInjector confirm;
        [SerializeField] private KeyboardInput input;
        [SerializeField] private string setPlayerNameTextTranslationId;
        public event Action<string> setPlayerName;
        private int minNameLength;
        private int maxNameLength;

        /// <summary>
        /// The default name becomes both the text and the placeholder. It is checked at once, so
        /// the confirm button state matches it.
        /// </summary>
        public void Setup(ChangeNameMessage model) {
            minNameLength = model.MinNameLength;
            maxNameLength = model.MaxNameLength;
            input.Text = input.placeholderText = model.DefaultName;
            input.Revalidate();
            VerifyPlayerName();
        }

        protected override void Awake() {
            base.Awake();
            input.textChanged += VerifyPlayerName;
            input.onSubmit += OnSubmit;
            VerifyPlayerName();
            confirm.clicked += OnConfirmButtonClicked;
        }

        protected override void OnDestroy() {
            input.textChanged -= VerifyPlayerName;
            base.OnDestroy();
        }

        /// <summary>
        /// Clamping runs first, so a name that is too long gets cut down and can still pass. With a
        /// maximum of 12, a 13-character entry is cut to 12 characters and confirm is enabled.
        /// </summary>
        private void VerifyPlayerName() {
            ClampNameIfTooLong();
            confirm.Component.SetEnabled(IsNameCorrect);
        }

        /// <summary>
        /// Submitting from the keyboard confirms only on WebGL. On other platforms it just
        /// re-checks the name.
        /// </summary>
        private void OnSubmit(KeyboardInput input) {
            VerifyPlayerName();
            if (Application.platform == RuntimePlatform.WebGLPlayer && IsNameCorrect && setPlayerName != null) {
                OnConfirmButtonClicked();
            }
        }

        /// <summary>
        /// The input is defocused and checked again before the event, so the name sent matches the
        /// clamped text.
        /// </summary>
        private void OnConfirmButtonClicked() {
            input.Defocus();
            VerifyPlayerName();
            if (IsNameCorrect && setPlayerName != null) {
                setPlayerName(Name);
            }
        }

        private void ClampNameIfTooLong() {
            if (IsNameTooLong) {
                ClampName();
            }
        }

        private void ClampName() {
            // Keeps the first maxNameLength characters.
            input.Text = input.Text.Substring(0, maxNameLength);
        }

        private bool IsNameTooLong {
            get { return Name.Length > maxNameLength; }
        }

        private bool IsNameTooShort {
            get { return Name.Length < minNameLength; }
        }

        private string Name {
            // Null text counts as empty, so the length checks never read a null string.
            get { return input.Text ?? string.Empty; }
        }

        private bool IsNameCorrect {
            get { return !IsNameTooShort && !IsNameTooLong; }
        }
    }
}
