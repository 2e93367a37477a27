namespace Assets.Code.Gui
{
    using System;
    using System.Linq;
    using Assets.Code.View.Injectors;
    using UnityEngine;

    /// <summary>
    /// On some screens RadioButton groups are used to create simple list of mutually exclusive options.
    /// 
    /// One can use this class to create such list to reuse a little bit logic related to toggled state of underlying Button.
    /// 
    /// To prepare GameObject with proper settings follow these steps:
    /// 1) create new GameObject and bind script deriving from this class to it.
    /// 2) Create required number of children gameObject representing radio button
    /// 3) bind script deriving from TemplatedButtonInjector to every created child GameObject. It should be the type of element of Injectors array defined in 1)
    /// 4) bind script deriving from Button to each GameObject.
    /// 5) select toggle mode in Button script
    /// </summary>
    /// <typeparam name="T"> type of GameObject representing radio button</typeparam>
    public abstract class TemplatedRadioButtons<T> : MonoBehaviour
        where T : Button
    {       
        private event Action<T> buttonSelectedEvent;
       
        protected abstract TemplatedButtonInjector<T>[] Injectors { get; }
        
        /// <summary>
        /// Register delegate to be invoked after button selection.
        /// </summary>
        /// <param name="buttonSelectedDelegate"> delegate to be proceed on button selection </param>
        public void RegisterOnButtonSelectedCallback(Action<T> buttonSelectedDelegate)
        {
            this.buttonSelectedEvent += buttonSelectedDelegate;
        }
        /// <summary>
        /// Unregister delegate to be invoked after button selection.
        /// </summary>
        /// <param name="buttonSelectedDelegate"> delegate to be unregistered  </param>
        public void UnregisterOnButtonSelectedCallback(Action<T> buttonSelectedDelegate)
        {
            this.buttonSelectedEvent -= buttonSelectedDelegate;
        }

        /// <summary>
        /// Select button if this button is a part of radio button.
        /// </summary>
        /// <param name="selectedButton"> button to be selected</param>
        /// <returns> true if button was succesfully selected </returns>
        public bool Select(T selectedButton)
        {
            if (this.Injectors.Any(buttonInjector => (UnityEngine.Object)selectedButton == (UnityEngine.Object)buttonInjector.Component))
            {
                SelectButton(selectedButton);
                return true;
            }
            return false;
        }
        
        protected virtual void Awake()
        {
            for (var i = 0; i < Injectors.Length; ++i)
            {
                var radioButton = Injectors[i].Component;
                if (!radioButton.IsToggle)
                {
                    throw new Exception("Button is part of radio button and isn't set to toggle " + radioButton.gameObject.name);
                }
                radioButton.toggled += OnButtonToggled;
            }
        }

        void OnButtonToggled(Button button)
        {
            SelectButton(button);
        }

        /// <summary>
        /// Toggles the given button on, toggles the other buttons off and notifies listeners.
        /// </summary>
        private void SelectButton(Button selectedButton)
        {
            if (!selectedButton.IsToggled)
            {
                selectedButton.Toggle();
            }

            foreach (var injector in Injectors)
            {
                if (injector.Component.IsToggled && injector.Component != selectedButton)
                {
                    injector.Component.ToggleOff();
                }
            }

            if (buttonSelectedEvent != null)
            {
                buttonSelectedEvent(selectedButton as T);
            }
        }
    }
}
