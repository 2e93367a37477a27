/*
 * Shows the notice that new content is available, in one of two modes. If a reload is forced, the
 * skip and close buttons are hidden, so only reload is offered. Otherwise skip and close are shown
 * and skip is wired. The reload and skip clicks are passed on through public events, and the
 * layout is revalidated after the buttons change.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Gui.WrappedPageScrolls;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class NewContentWindow : Window, ISetupable<NewContentMessage>
    {
        public event Action onReloadButtonClicked;
        public event Action onSkipButtonClicked;

        [SerializeField]
        private ButtonInjector skipButton = null;
        [SerializeField]
        private ButtonInjector reloadButton = null;
        [SerializeField]
        private ButtonInjector closeButton = null;
        [SerializeField]
        private PackLayout packLayout = null;
        
        /// <summary>
        /// Reload is always wired; skip is wired only in the non-forced branch, and the pack layout
        /// is revalidated once the button visibility is final.
        /// </summary>
        public void Setup(NewContentMessage model)
        {
            reloadButton.clicked += OnReloadButtonClicked;

            if(model.IsReloadForced)
            {
                OnReloadForced();
            } 
            else
            {
                OnReloadNotForced();
            }

            packLayout.Revalidate();
        }

        private void OnOkCancelButtonClicked(bool reload)
        {
            if (reload)
            {
                OnReloadButtonClicked();    
            }
            else
            {
                OnSkipButtonClicked();
            }
        }

        private void OnReloadNotForced()
        {
            skipButton.clicked += OnSkipButtonClicked;
            skipButton.gameObject.SetActive(true);
            closeButton.gameObject.SetActive(true);
        }

        /// <summary>
        /// Hiding both skip and close leaves reload as the only visible way forward.
        /// </summary>
        private void OnReloadForced()
        {
            skipButton.gameObject.SetActive(false);
            closeButton.gameObject.SetActive(false);
        }

        private void OnReloadButtonClicked()
        {
            if(onReloadButtonClicked != null)
            {
                onReloadButtonClicked();
            }
        }

        private void OnSkipButtonClicked()
        {
            if(onSkipButtonClicked != null)
            {
                onSkipButtonClicked();
            }
        }
    }
}
