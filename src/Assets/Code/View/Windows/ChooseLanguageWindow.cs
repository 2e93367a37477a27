/*
 * Shows languages in a scrollable virtual selection and reports the clicked one through
 * languageSelected. Setup registers OnElementCreated on the selection's virtual group before
 * calling the selection's Setup, so each language element is hooked to the click handler when its
 * GameObject is created.
 */
using Assets.Code.Gui;
using Assets.Code.View.Elements;
using System;
using System.Collections.Generic;
using Dallato;
using UnityEngine;
using Dallato.Input.Events;
using Dallato.Scrolls;

namespace Assets.Code.View.Windows
{
    public class ChooseLanguageWindow : Window, ISetupable<ChooseLanguageWindow.Model>
	{
		public class Model
		{
			public IEnumerable<LanguageContentModel> allLanguages;
			public LanguageContentModel currentLanguage;
		}
        

        /// <summary>
        /// This is a public delegate field, not an event, so outside code can assign or invoke it
        /// directly as well as subscribe.
        /// </summary>
        public Action<LanguageContentModel> languageSelected;

        [SerializeField]
        private LanguageElement languagePrefab;

		[SerializeField]
		private VirtualElementScrollSelection languageSelection;

		private List<LanguageElement> elements = new List<LanguageElement>();


		public void Setup(ChooseLanguageWindow.Model model)
		{
			languageSelection.VirtualGroup.OnElementCreated.Add(OnElementCreated);
			languageSelection.Setup<LanguageElement, LanguageContentModel>(languagePrefab, model.allLanguages);
		}

		private void OnElementCreated(VirtualElementGroup group, VirtualElement element,  GameObject gameObject)
		{
			var languageElement = gameObject.GetComponent<LanguageElement>();
			languageElement.clicked += OnLanguageSelected;
		}



		/// <summary>
		/// The null check keeps a click with no listener from throwing.
		/// </summary>
		private void OnLanguageSelected(LanguageContentModel model)
		{
			if (languageSelected != null) 
			{
				languageSelected(model);
			}
		}
    }
}
