/*
 * Animates named groups of widgets in and out when the shown content changes, with Setup as the
 * only entry point. The first call records each widget's visible and offset positions and poses
 * every widget without tweening. Later calls that change the group or model queue the request,
 * tween the current group out, run that group's registered init delegate with the model, and tween
 * the new group in. The state field, the current and next group/model pairs and the running tween
 * ids are shared across these steps. Shown fires when a show completes.
 */
using System.Collections.Generic;
using UnityEngine;
using Dallato;
using Dallato.Options;

namespace Assets.Code.Gui {

    public class StateAnimation : MonoBehaviour {
        /// <summary>
        /// Move tweens between a widget's recorded and offset positions, Color fades alpha between
        /// 1 and 0, and Code hands the work to the delegates in CustomData.
        /// </summary>
        public enum AnimationType {
            Move,
            Color,
            Code, // code to add new animations
        }

        [System.Serializable]
        public class AnimatedProperty {
            /// <summary>
            /// Delegates for Code properties: Init poses the widget at once for the given
            /// visibility, while Show and Hide return the tweens to run.
            /// </summary>
            public class CustomData {
                public CustomInitDelegate Init;
                public GenerateTweenDelegate Show, Hide;
            }

            public AnimationType Type;
            public Widget Target;
            /// <summary>
            /// Initialize reads both options through GetValue, passing in the component-wide
            /// moveDirection and moveDistance.
            /// </summary>
            public Vector3Option MoveDirection = new Vector3Option();
            public FloatOption MoveDistance = new FloatOption();

            public string CustomName = string.Empty;

            public CustomData Custom = new CustomData();
        }

        [System.Serializable]
        public class PropertyGroup {
            public string Name = string.Empty;
            public List<AnimatedProperty> Properties;
        }

        private delegate bool CompareDelegate(object o1, object o2);
        private delegate void InitDelegate(object model, System.Action onFinish);

        public delegate bool CompareDelegate<T>(T o1, T o2);
        public delegate void InitDelegate<T>(T model, System.Action onFinish);
        public delegate void CustomInitDelegate(Widget widget, bool visible);
        public delegate List<Tween> GenerateTweenDelegate(Widget widget);

        /// <summary>
        /// Shown fires after the show tweens of the current group finish; StopBeShown fires from
        /// Setup just before a hide begins.
        /// </summary>
        public OrderedDelegate<StateAnimation> Shown = new OrderedDelegate<StateAnimation>();
        public OrderedDelegate<StateAnimation> StopBeShown = new OrderedDelegate<StateAnimation>();

        [SerializeField] private List<PropertyGroup> propertyGroups;

        /// <summary>
        /// Becomes (-1, 0, 0) and is normalized before use, so with moveDistance 1 the hidden pose
        /// is one unit left of the recorded position.
        /// </summary>
        [SerializeField] private Vector3 moveDirection = new Vector2(-1, 0);
        [SerializeField] private float moveDistance = 1;

        [SerializeField] private float hideTime = 1;
        [SerializeField] private float showTime = 1;

        [SerializeField] private AnimationCurve hideDynamic;
        [SerializeField] private AnimationCurve showDynamic;

        /// <summary>
        /// When false, an unchanged Setup during a hide does not cut it short; the request is
        /// queued and applied after the hide ends.
        /// </summary>
        [SerializeField] private bool canInterruptHide = true;

        private bool wasInitialized;
        /// <summary>
        /// The next pair holds the latest pending request; repeated Setup calls during one hide
        /// overwrite it, so OnHidden applies only the last.
        /// </summary>
        private string currentGroup = string.Empty, nextGroup = string.Empty;
        private object currentModel, nextModel;
        private State state;

        private CompareDelegate comparasion = (o1, o2) => o1 == o2;
        private Dictionary<string, InitDelegate> init = new Dictionary<string, InitDelegate>();

        /// <summary>
        /// Filled in Initialize; the hidden pose is the recorded position plus the normalized
        /// direction times the distance.
        /// </summary>
        private Dictionary<Widget, Vector3> initPositions = new Dictionary<Widget, Vector3>();
        private Dictionary<Widget, Vector3> invisiblePositions = new Dictionary<Widget, Vector3>();

        private List<int> runningTweens = new List<int>();

        private enum State { Idle, Hiding, Init, Showing }

        /// <summary>
        /// Searches every group, and a later match overwrites an earlier one, so the last group
        /// holding a matching Code property wins. A null name matches any Code property, and null
        /// comes back when nothing matches.
        /// </summary>
        public AnimatedProperty.CustomData GetCustomProperty(string customName = null) {
            AnimatedProperty.CustomData result = null;
            propertyGroups.ForEach(g => {
                var p = g.Properties.Find( property => property.Type == AnimationType.Code && (customName == null || property.CustomName == customName));
                if(p != null) {
                    result = p.Custom;
                }
            });
            return result;
        }


        /// <summary>
        /// The first call only initializes and returns, even with forceAnimation. After that, an
        /// unchanged group and model is ignored while Idle or Showing. Otherwise it restarts Show,
        /// or queues the request behind a hide.
        /// </summary>
        public void Setup<T>(string groupName, T model, bool forceAnimation = false) where T : class {
            if (!wasInitialized) {
                Initialize(groupName, model);
                return;
            }

            if (!ShouldChangeContent(groupName, model) && forceAnimation == false) {
                if (state == State.Idle || state == State.Showing) {
                    return;
                }

                // Reached in Init, or in Hiding with canInterruptHide set: the running tweens are
                // cancelled and the current group tweens straight back in.
                if (canInterruptHide || state != State.Hiding) {
                    CancelAllTweens();
                    Show();
                    return;
                }
            }

            nextGroup = groupName;
            nextModel = model;

            // A hide already in progress ends in OnHidden, which picks up the queued pair, so a
            // second hide is not started.
            if (state != State.Hiding) {
                CancelAllTweens();
                StopBeShown.Invoke(this);
                Hide();
            }
        }

        /// <summary>
        /// groupName must name an existing group, because its Properties are read. A property in
        /// any group is posed visible only when the named group has a property with the same
        /// Target.
        /// </summary>
        private void Initialize<T>(string groupName, T model) where T : class {
            PropertyGroup currentGroup = propertyGroups.Find(g => g.Name == groupName);
            propertyGroups.ForEach((g) => {
                g.Properties.ForEach(p => {
                    p.Target.Revalidate();
                    initPositions[p.Target] = p.Target.transform.position;
                    invisiblePositions[p.Target] = p.Target.transform.position
                        + p.MoveDirection.GetValue(moveDirection).normalized
                        * p.MoveDistance.GetValue(moveDistance);

                    InitProperty(p, currentGroup.Properties.Find(_p => _p.Target == p.Target) != null);
                });
            });

            wasInitialized = true;
            // Runs the group's init delegate with no show tween. With no delegate registered,
            // state stays Init, so the next unchanged Setup call runs Show.
            Init(groupName, model, false);
        }

        public void SetupComparasion<T>(CompareDelegate<T> comparasion) where T : class {
            // Casts both arguments to T; ShouldChangeContent calls it only when both models are
            // non-null.
            this.comparasion = (o1, o2) => comparasion((T) o1, (T) o2);
        }

        public void SetupInitDelegate<T>(string groupName, InitDelegate<T> init) where T : class {
            this.init[groupName] = (m, a) => init((T) m, a);
        }

        public void SetupInitDelegate<T>(string groupName, System.Action<T> init) where T : class {
            this.init[groupName] = (m, a) => {
                init((T) m);
                a();
            };
        }

        /// <summary>
        /// True for a new group name, or for the same group when either model is null or the
        /// comparer says they differ. For example, the same group and the same non-null reference
        /// under the default comparer give false.
        /// </summary>
        private bool ShouldChangeContent<T>(string groupName, T model) {
            if (!wasInitialized) {
                return false;
            }

            if (groupName != currentGroup) {
                return true;
            }

            return !(currentModel != null && model != null && comparasion(currentModel, model));
        }

        private void CancelAllTweens() {
            runningTweens.ForEach(id => TweenManager.Main.Cancel(id));
            runningTweens.Clear();
        }

        private void Hide() {
            state = State.Hiding;
            // Hides the group still recorded as current; Init swaps in the queued one only after
            // the hide tweens finish.
            RunTweenForEarchProperty(propertyGroups.Find(g => g.Name == currentGroup), p => GenerateHideTween(p), OnHidden);
        }

        private void OnHidden() {
            Init(nextGroup, nextModel, true);
        }

        /// <summary>
        /// The current pair is set before the delegate runs, so ShouldChangeContent already
        /// compares against the new content while init is pending.
        /// </summary>
        private void Init(string groupName, object model, bool playShowAnimation) {
            currentGroup = groupName;
            currentModel = model;

            state = State.Init;
            InitDelegate on = null;
            init.TryGetValue(groupName, out on);

            if (on == null) {
                if (playShowAnimation) {
                    Show();
                }
            } else {
                
                System.Action onFinish = () => { state = State.Idle; };

                if (playShowAnimation) {
                    onFinish = Show;
                }

                on(model, onFinish);
            }
        }

        private void Show() {
            state = State.Showing;
            RunTweenForEarchProperty(propertyGroups.Find(g => g.Name == currentGroup), p => GenerateShowTween(p), () => {
                state = State.Idle;
                Shown.Invoke(this);
            });
        }

        /// <summary>
        /// The semaphore starts at the property count, and each property's tween set calls
        /// Decreament when it completes; onFinish is registered through OnRelease.
        /// </summary>
        private void RunTweenForEarchProperty(PropertyGroup g, System.Func<AnimatedProperty, List<Tween>> createTween, System.Action onFinish) {
            Semaphore sem = new Semaphore(0);
            sem.Increament(g.Properties.Count);
            g.Properties.ForEach(p => {
                int id = TweenManager.Main.Add(p.Target, sem.Decreament, createTween(p).ToArray());
                runningTweens.Add(id);
            });

            sem.OnRelease(true, onFinish);
        }

        /// <summary>
        /// Poses a property without tweening: Move sets the world position, Color sets white at
        /// alpha 1 or 0, and Code calls Custom.Init.
        /// </summary>
        private void InitProperty(AnimatedProperty property, bool visible) {
            if (property.Type == AnimationType.Move) {
                property.Target.SetWorldPosition(visible ? initPositions[property.Target] : invisiblePositions[property.Target]);
                property.Target.Revalidate();
            } else if (property.Type == AnimationType.Color) {
                property.Target.Color = visible ? Color.white : new Color(1, 1, 1, 0);
            } else if (property.Type == AnimationType.Code) {
                property.Custom.Init(property.Target, visible);
            }
        }

        /// <summary>
        /// Move tweens to the hidden pose and Color to alpha 0; Code properties may return any
        /// number of tweens.
        /// </summary>
        private List<Tween> GenerateHideTween(AnimatedProperty property) {
            List<Tween> result = new List<Tween>();
            if (property.Type == AnimationType.Move) {
                result.Add(new PositionTween(TweenPositionMode.DallatoGlobal, invisiblePositions[property.Target],
                    hideTime, true, showDynamic.Evaluate));
            } else if (property.Type == AnimationType.Color) {
                result.Add(new AlphaTween(TweenColorMode.DallatoWidget, 0,
                    showTime, true, showDynamic.Evaluate));
            } else if (property.Type == AnimationType.Code) {
                result.AddRange(property.Custom.Hide(property.Target));
            }
            return result;
        }

        private List<Tween> GenerateShowTween(AnimatedProperty property) {
            List<Tween> result = new List<Tween>();
            if (property.Type == AnimationType.Move) {
                result.Add(new PositionTween(TweenPositionMode.DallatoGlobal, initPositions[property.Target],
                    showTime, true, showDynamic.Evaluate));
            } else if (property.Type == AnimationType.Color) {
                result.Add(new AlphaTween(TweenColorMode.DallatoWidget, 1,
                    hideTime, true, hideDynamic.Evaluate));
            } else if (property.Type == AnimationType.Code) {
                result.AddRange(property.Custom.Show(property.Target));
            }
            return result;

        }
  
    }
}
