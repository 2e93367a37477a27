/*
 * Bends the elements of a VirtualElementGroup around an anchor widget. Awake hooks the group's
 * update and layout events to two flags. Update reads those flags and, when a resize is due, calls
 * Resize. Resize resets every created element to its layout pose, then scales, tilts and restacks
 * in Z those whose pivot lies within MaxDistance of the anchor's pivot.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Dallato {
    public class CarouselAlikeBehaviour : MonoBehaviour {
        public enum RotationDirectionMode { Vertical, Horizontal }

        /// <summary>
        /// One element inside MaxDistance, together with its closeness t, kept so the affected
        /// group can be ordered by t for Z stacking.
        /// </summary>
        struct ModifiedElement {
            public VirtualElement element;
            public GameObject gameObject;
            public float t;
        }

        [SerializeField]
        private Vector2 anchorPivot = new Vector2(0.5f, 0.5f);
        [SerializeField]
        private Vector2 elementPivot = new Vector2(0.5f, 0.5f);

        [SerializeField]
        private RotationDirectionMode rotationDirectionMode = RotationDirectionMode.Horizontal;

        [SerializeField]
        private CarouselAlikeBehaviourOptions options;

        [SerializeField]
        private Widget anchor;

        private VirtualElementGroup virtualGroup;

        private readonly List<ModifiedElement> modifiedElements = new List<ModifiedElement>();

        /// <summary>
        /// Starts true so the first Update lays elements out. With ResizeOnUpdate it is never
        /// cleared, so Resize can run every frame.
        /// </summary>
        private bool scheduleResize = true;
        private bool forceResize = false;

        private void Awake() {
            virtualGroup = GetComponent<VirtualElementGroup>();
            if (!options.ResizeOnUpdate) {
                virtualGroup.OnUpdate.Add(delegate(VirtualElementGroup w) {
                    scheduleResize = true;
                });
            }
            virtualGroup.OnLayoutChanged.Add(delegate(VirtualElementGroup w) {
                forceResize = true;
            });
        }

        private void Update() {
            if (scheduleResize) {
                var shouldResize = true;

                if (!forceResize) {
                    // When Process() returns true, this frame is skipped and scheduleResize stays
                    // set, so the resize is retried on a later frame.
                    if (options.SkipFrameOptimization.Process()) {
                        shouldResize = false;
                    }
                }
                if (shouldResize) {
                    Resize();
                }
            }
        }

        public void Resize() {
            modifiedElements.Clear();

            var bounds = anchor.volume.GetWorldBounds(anchor.transform);
            var anchorPos = Util.GetPosition(bounds, anchorPivot);

            foreach (var e in virtualGroup.CreatedElements) {
                var go = virtualGroup.GetGameObject(e);
                go.transform.localRotation = Quaternion.identity;
                go.transform.localScale = e.Scale * Vector3.one;
                go.transform.localPosition = virtualGroup.Layout.elements[e].localPosition;

                var eBounds = go.GetComponent<Widget>().volume.GetWorldBounds(go.transform);
                var ePos = Util.GetPosition(eBounds, elementPivot);

                var d = Vector2.Distance(anchorPos, ePos);
                if (d > options.MaxDistance) {
                    SetPositionZ(go, e.Z);
                } else {
                    // t runs from 0 at the MaxDistance edge to 1 at the anchor. With MaxDistance
                    // 10 and d 4, t is 0.6, which the curves then map.
                    var t = (options.MaxDistance - d) / options.MaxDistance;
                    // The sign tells which side of the anchor the element lies on along the chosen
                    // axis, so elements on opposite sides tilt opposite ways. Mathf.Sign gives 1
                    // when the two coordinates are equal.
                    var directionFactor = rotationDirectionMode == RotationDirectionMode.Horizontal ? Mathf.Sign(anchorPos.x - ePos.x) : Mathf.Sign(anchorPos.y - ePos.y);
                    if (options.UseResize) {
                        var newScale = Mathf.LerpUnclamped(e.Scale, options.ResizeFactor * e.Scale, options.ResizeDynamic.Evaluate(t));
                        go.transform.localScale = newScale * Vector3.one;
                    }

                    if (options.UseRotation) {
                        go.transform.localRotation = Quaternion.Euler(0, 0, directionFactor * options.RotationDynamic.Evaluate(t));
                    }

                    // Reads the options.Pivot point from the bounds taken before scaling and
                    // rotating, and from the new bounds, then shifts the object so that point
                    // stays where it was.
                    var pivotPos = Util.GetPosition(eBounds, options.Pivot);
                    var elPivotPos = Util.GetPosition(go.GetComponent<Widget>().volume.GetWorldBounds(go.transform), options.Pivot);
                    go.transform.position += new Vector3(pivotPos.x - elPivotPos.x, pivotPos.y - elPivotPos.y, 0);

                    modifiedElements.Add(new ModifiedElement {
                        element = e,
                        gameObject = go,
                        t = t
                    });
                }
            }
            // Ascending t puts the element closest to the anchor last, so it receives the largest
            // ZExpansion offset.
            modifiedElements.Sort((e1, e2) => e1.t.CompareTo(e2.t));
            for (var i = 0; i < modifiedElements.Count; i++) {
                SetPositionZ(modifiedElements[i].gameObject, modifiedElements[i].element.Z - i * options.ZExpansion);
            }

            // Only an event-driven setup clears the schedule, while the layout flag is always
            // cleared.
            if (!options.ResizeOnUpdate) {
                scheduleResize = false;
            }
            forceResize = false;
        }

        private void SetPositionZ(GameObject go, float z) {
            go.transform.localPosition = new Vector3(go.transform.localPosition.x, go.transform.localPosition.y, z);
        }
    }
}
