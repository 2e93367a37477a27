/*
 * Configures a templated Button instance from serialized inspector settings and relays its events.
 * InitInstance runs the base setup, then copies text ids, sound, vibration time, initial state,
 * toggle mode and transparency onto Component. It optionally replaces the auto-sized collider and
 * subscribes forwarders that re-raise the button's clicked, pressed, toggled and long-pressed
 * events without the button argument.
 */
using System;
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using UnityEngine;

namespace Assets.Code.View.Injectors
{
    public abstract class TemplatedButtonInjector<T> : TemplatedInjector<T>, ButtonActionEvent where T : Button
    {
        [SerializeField] 
        string normalTextId;

        [SerializeField]
        string toggledTextId;

        [SerializeField]
        string disabledTextId;

        [SerializeField] 
        SoundName sound;

        [SerializeField] 
        long vibrationTimeMS;

        [SerializeField]
        Button.ButtonState buttonState;

        [SerializeField]
        bool setCustomBoxCollider;

        [SerializeField]
        float customBoxColliderWidth;

        [SerializeField]
        float customBoxColliderHeight;

        [SerializeField]
        float customBoxColliderOffsetX;

        [SerializeField]
        float customBoxColliderOffsetY;

        [SerializeField]
        bool isToggle;

        [SerializeField]
        bool isTransparent;

        public event Action clicked;

        public event Action pressed;

        public event Action<bool> toggled;

        public event Action longPressed;

        /// <summary>
        /// These setters write to the component only; the serialized ids copied in InitInstance
        /// stay unchanged.
        /// </summary>
        public string NormalTextId
        { 
            set { Component.NormalTextId = value; } 
        }

        public string ToggledTextId
        { 
            set { Component.ToggledTextId = value; } 
        }

        public string DisabledTextId
        { 
            set { Component.DisabledTextId = value; } 
        }

        private void OnClicked(Button button)
        {
            if (clicked != null)
            {
                clicked();
            }
        }

        private void OnPressed(Button button)
        {
            if (pressed != null)
            {
                pressed();
            }
        }

        /// <summary>
        /// Passes the button's IsToggled value as read when the event fires.
        /// </summary>
        private void OnToggled(Button button)
        {
            if (toggled != null)
            {
                toggled(button.IsToggled);
            }
        }

        private void OnLongPressed(Button button)
        {
            if(longPressed != null)
            {
                longPressed();
            }
        }

        protected override void InitInstance()
        {
            base.InitInstance();

            Component.NormalTextId = normalTextId;
            Component.ToggledTextId = toggledTextId;
            Component.DisabledTextId = disabledTextId;
            Component.SoundName = sound;
            Component.VibrationTimeMS = vibrationTimeMS;
            Component.ChangeState( buttonState );

            SetupBoxCollider();

            Component.clicked += OnClicked;
            Component.pressed += OnPressed;
            Component.toggled += OnToggled;
            Component.longPressed += OnLongPressed;
            // Subclasses such as TemplatedRadioButtonInjector override this value after base
            // setup.
            Component.IsToggle = isToggle;
            Component.SetupTransparent(isTransparent);

        }

        /// <summary>
        /// With setCustomBoxCollider on, auto-resize is turned off so the custom size is kept. The
        /// size uses absolute values, and the center shifts by the pivot so the box stays centred
        /// on the widget: a width of 100 gives center x 50 at pivot.x 0, 0 at 0.5 and -50 at 1,
        /// plus the offset.
        /// </summary>
        private void SetupBoxCollider()
        {
            if (setCustomBoxCollider)
            {
                Component.Widget.isColliderEnabled = true;
                Component.Widget.isColliderAutoResizeEnabled = false;
                Component.BoxCollider.size = new Vector3(Math.Abs(customBoxColliderWidth), Math.Abs(customBoxColliderHeight), Math.Abs(Component.Widget.Depth));
                Component.BoxCollider.center = new Vector3(customBoxColliderWidth * (0.5f - Component.Widget.pivot.x) + customBoxColliderOffsetX,
                    customBoxColliderHeight * (0.5f - Component.Widget.pivot.y) + customBoxColliderOffsetY,
                    Component.Widget.Depth * (0.5f - Component.Widget.pivot.z));
            }
        }
    }
}
