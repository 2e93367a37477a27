/*
 * Turns gesture callbacks on its GameObject into button behaviour with four states, raising events
 * for press, release, click, toggle, long press and taps while disabled. Lock and Unlock swap the
 * whole set of gesture handlers between active and locked ones. SetState records the state, drives
 * the optional state switch and shows the text id configured for that state. Active taps also play
 * a sound and vibrate. Disabling both changes state and locks, and enabling reverses both.
 */
using System;
using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Utils;
using Dallato;
using Dallato.Input;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.Gui
{
    /// <summary>
    /// Awake therefore also runs in the editor, where it installs the gesture handlers for the
    /// serialized state.
    /// </summary>
    [ExecuteInEditMode]
    public class Button : MonoBehaviour
    {
        public enum ButtonState
        {
            NORMAL,
            PRESSED,
            TOGGLED,
            DISABLED,
        }

        [UnityEngine.SerializeField]
        private ButtonState state;

        [UnityEngine.SerializeField]
        private bool isToggle;

        [UnityEngine.SerializeField]
        private string normalTextId;

        [UnityEngine.SerializeField]
        private string toggledTextId;

        [UnityEngine.SerializeField]
        private string disabledTextId;

        [UnityEngine.SerializeField]
        private SoundName soundName;

        [UnityEngine.SerializeField]
        private SoundOption clickSound;

        [UnityEngine.SerializeField]
        private TextContent textContent;

        [UnityEngine.SerializeField]
        private long vibrationTimeMS;

        [UnityEngine.SerializeField]
        private ButtonStateSwitch buttonStateSwitch;

        /// <summary>
        /// When true, the touch-down handler returns false, as the locked and release handlers do,
        /// instead of true.
        /// </summary>
        [UnityEngine.SerializeField]
        private bool isTransparent;

        private Widget widget;

        private BoxCollider boxCollider;
        
        public event Action<Button> clicked;
        public event Action<Button> pressed;
        public event Action<Button> released;
        public event Action<Button> toggled;
        public event Action<Button> longPressed;
        public event Action<Button> disabledClicked;

        public void ChangeState(ButtonState buttonState)
        {
            SetState(buttonState);
        }

        /// <summary>
        /// Only installs handlers. It does not call SetState, so the text and state switch keep
        /// their serialized look until the first state change.
        /// </summary>
        protected virtual void Awake()
        {
            if (state == ButtonState.DISABLED)
            {
                Lock();
            }
            else
            {
                Unlock();
            }
        }

        private void OnDestroy()
        {
            clicked = null;
            pressed = null;
            toggled = null;
            longPressed = null;
            disabledClicked = null;
        }

        /// <summary>
        /// Only a non-toggle button in NORMAL enters PRESSED, since toggle buttons change state on
        /// tap alone. The handler returns true unless the button is transparent.
        /// </summary>
        private bool OnButtonPressed(TouchDownInfo touchDownInfo)
        {
            if (state == ButtonState.NORMAL && !IsToggle)
            {
                Press();

                if (pressed != null)
                {
                    pressed(this);
                }
            }

            return !isTransparent;
        }

        /// <summary>
        /// Shared by every locked gesture except tap; it changes nothing and returns false.
        /// </summary>
        private bool OnLockedButtonTouch(GestureInfo gestureInfo)
        {
            return false;
        }

        /// <summary>
        /// Simulates touch-down or release from code. The handlers ignore their gesture argument,
        /// so null is passed, and the pressed or released events still fire.
        /// </summary>
        public void SetPressed(bool pressed)
        {
            if (pressed)
            {
                OnButtonPressed(null);
            }
            else
            {
                OnButtonReleased(null);
            }
        }

        /// <summary>
        /// Bound to both moveOut and touchUp, so sliding off a pressed button also returns it to
        /// NORMAL. Only PRESSED is left; a toggled or disabled button is untouched.
        /// </summary>
        private bool OnButtonReleased(GestureInfo panStopInfo)
        {
            if (state == ButtonState.PRESSED && !IsToggle)
            {
                Release();

                if (released != null)
                {
                    released(this);
                }
            }

            return false;
        }

        /// <summary>
        /// Toggle buttons flip between NORMAL and TOGGLED and raise toggled, while others raise
        /// clicked. Sound and vibration follow in both cases.
        /// </summary>
        private bool OnButtonClicked(TapInfo tapInfo)
        {
            if (isToggle)
            {
                Toggle();

                if (toggled != null)
                {
                    toggled(this);
                }
            }
            else if (clicked != null)
            {
                clicked(this);
            }

            Sound.PlaySoundEffect(clickSound.GetValue(SoundName.PRESS_BUTTON_2), false);
            Vibration.Vibrate(vibrationTimeMS);

            return true;
        }

        private bool OnButtonLongPressed(LongPressInfo longPressInfo)
        {
            if (longPressed != null)
            {
                longPressed(this);
            }

            return true;
        }

        /// <summary>
        /// Taps on a locked button only raise disabledClicked, with no sound or vibration.
        /// </summary>
        private bool OnLockedButtonClicked(TapInfo tapInfo)
        {
            if (disabledClicked != null)
            {
                disabledClicked(this);
            }

            return true;
        }

        public void SetEnabled(bool enabled)
        {
            if (enabled)
            {
                Enable();
            }
            else
            {
                Disable();
            }
        }

        /// <summary>
        /// Unlike SetToggle, this skips SetState when the toggled state already matches, so the
        /// text and state switch are not refreshed. Turning off from any non-toggled state,
        /// DISABLED included, does nothing.
        /// </summary>
        public void SetToggled(bool toggled)
        {
            if (IsToggled != toggled)
            {
                SetState(toggled
                         ? ButtonState.TOGGLED
                         : ButtonState.NORMAL);
            }
        }

        /// <summary>
        /// The state is set before the handlers are swapped, and repeated calls do nothing once the
        /// button is DISABLED.
        /// </summary>
        public void Disable()
        {
            if (state != ButtonState.DISABLED)
            {
                SetState(ButtonState.DISABLED);
                Lock();
            }
        }
        
        /// <summary>
        /// Only leaves DISABLED, and always lands in NORMAL, even for a button that was toggled
        /// before being disabled.
        /// </summary>
        public void Enable()
        {
            if (state == ButtonState.DISABLED)
            {
                SetState(ButtonState.NORMAL);
                Unlock();
            }
        }

        private void Press()
        {
            SetState(ButtonState.PRESSED);
        }

        private void Release()
        {
            SetState(ButtonState.NORMAL);
        }

        public void Toggle()
        {
            if (state != ButtonState.TOGGLED)
            {
                ToggleOn();
            }
            else
            {
                ToggleOff();
            }
        }

        public virtual void SetToggle(bool on)
        {
            SetState(on
                     ? ButtonState.TOGGLED
                     : ButtonState.NORMAL);
        }

        public virtual void ToggleOff()
        {
            SetState(ButtonState.NORMAL);
        }

        public virtual void ToggleOn()
        {
            SetState(ButtonState.TOGGLED);
        }

        /// <summary>
        /// PRESSED has no text id, so the label shown before the press stays.
        /// </summary>
        private void SetState(ButtonState newState)
        {
            state = newState;

            if (buttonStateSwitch != null)
            {
                buttonStateSwitch.Switch(newState);
            }

            switch (newState)
            {
                case ButtonState.NORMAL:
                    SetText(normalTextId);
                    break;
                case ButtonState.TOGGLED:
                    SetText(toggledTextId);
                    break;
                case ButtonState.DISABLED:
                    SetText(disabledTextId);
                    break;
            }
        }

        public void SetText(string text)
        {
            if (textContent != null)
            {
                textContent.Text = text;
            }
        }

        /// <summary>
        /// Because all three ids are set, later state changes keep this text.
        /// </summary>
        public void SetupTextPermanent(string text)
        {
            this.normalTextId = this.toggledTextId = this.disabledTextId = text;
            SetText(text);
        }

        /// <summary>
        /// Replaces every gesture handler, so no active handler stays bound while the button is
        /// locked. The state itself is not changed here.
        /// </summary>
        public void Lock()
        {
            GestureHandlers gestureHandlers = Util.GetGestureHandlers(gameObject);
            gestureHandlers.touchDown.Set(OnLockedButtonTouch);
            gestureHandlers.moveOut.Set(OnLockedButtonTouch);
            gestureHandlers.touchUp.Set(OnLockedButtonTouch);
            gestureHandlers.tap.Set(OnLockedButtonClicked);
            gestureHandlers.longPress.Set(OnLockedButtonTouch);
        }

        public void Unlock()
        {
            GestureHandlers gestureHandlers = Util.GetGestureHandlers(gameObject);
    		gestureHandlers.touchDown.Set(OnButtonPressed);
    		gestureHandlers.moveOut.Set(OnButtonReleased);
    		gestureHandlers.touchUp.Set(OnButtonReleased);
    		gestureHandlers.tap.Set(OnButtonClicked);
    		gestureHandlers.longPress.Set(OnButtonLongPressed);
        }

        public bool IsToggle { get { return isToggle; } internal set { isToggle = value; } }

        public bool IsToggled { get { return state == ButtonState.TOGGLED; } }

        /// <summary>
        /// Each text id setter refreshes the label only when the button is in the matching state.
        /// Otherwise the new id appears on the next switch to that state.
        /// </summary>
        internal string NormalTextId
        {
            set
            {
                normalTextId = value;

                if (state == ButtonState.NORMAL)
                {
                    SetText(normalTextId);
                }
            }
        }

        internal string ToggledTextId
        {
            set
            {
                toggledTextId = value;

                if (state == ButtonState.TOGGLED)
                {
                    SetText(toggledTextId);
                }
            }
        }

        internal string DisabledTextId
        {
            set
            {
                disabledTextId = value;

                if (state == ButtonState.DISABLED)
                {
                    SetText(disabledTextId);
                }
            }
        }

        internal SoundName SoundName
        {
            set
            {
                soundName = value;
            }
        }

        internal long VibrationTimeMS
        {
            set
            {
                vibrationTimeMS = value;
            }
        }

        /// <summary>
        /// Looked up with GetComponent on first access and cached; it stays null if the GameObject
        /// has no Widget.
        /// </summary>
        internal Widget Widget
        {
            get
            {
                if (widget == null)
                {
                    widget = GetComponent<Widget>();
                }

                return widget;
            }
        }

        internal BoxCollider BoxCollider
        {
            get
            {
                if (boxCollider == null)
                {
                    boxCollider = GetComponent<BoxCollider>();
                }

                return boxCollider;
            }
        }

        /// <summary>
        /// Unity also calls a public Reset in the editor when the component is added or reset from
        /// the inspector. This one only sets NORMAL and leaves the handlers untouched, so a locked
        /// button keeps its locked handlers.
        /// </summary>
        public void Reset()
        {
            SetState(ButtonState.NORMAL);
        }

        public void SetupTransparent(bool isTransparent)
        {
            this.isTransparent = isTransparent;
        }
    }
}
