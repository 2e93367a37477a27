/*
 * Reload prompt that shows a title and a message from a Model and raises onReloadButtonClicked
 * when the reload button is pressed. The log message is kept in ReloadMessage for callers to read.
 */
namespace Assets.Code.View.Windows {
	using Gui;
	using System;
	using UnityEngine;
    using Dallato;

    public class ReloadWindow : Window, ISetupable<ReloadWindow.Model> {
        [SerializeField]
        private ButtonInjector reloadButton;

        [SerializeField]
        private LockitTextContent titleText;

        [SerializeField]
        private LockitTextContent messageText;

        public event Action onReloadButtonClicked;

        public string ReloadMessage { get; private set; }

        public void Setup(Model model) {
            // The handler is attached in Setup rather than in Awake, so the button raises nothing
            // until Setup has run.
            reloadButton.clicked += OnReloadButtonClicked;
            ReloadMessage = model.logMessage;

            // Both fields take the translation ids from the model.
            titleText.Text = model.titleTranslationId;
            messageText.Text = model.messageTranslationId;
        }

        private void OnReloadButtonClicked() {
            if (onReloadButtonClicked != null) {
                onReloadButtonClicked();
            }
        }

		public class Model {
            public string titleTranslationId;
            public string messageTranslationId;
            public string logMessage;
        }
    }
}
