/*
 * Turns single-pointer screen input into gesture events on GestureHandlers components found by a
 * physics raycast from the main camera. TouchDown gathers the handlers on the hit objects, nearest
 * first, drops blocked, masked and filtered ones, and notifies the rest until one returns true;
 * the notified ones become the tracked touches. TouchDragged and BeforeProcessing update that
 * shared touch state and raise move-in, move, move-out and long-press events. TouchUp sends
 * touch-up, then decides fling or tap for each touch and clears the tracked list. Input from any
 * pointer other than 0 is ignored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dallato.Input.Events;
using UnityEngine;

namespace Dallato.Input {

	/// <summary>Tu jest wykrywanie gestów i punkt startowy obsługi zdarzeń input.</summary>
	public class GestureDetector : InputProcessor {
				
		#region Fields

		private GestureHandlers defaultHandlers;
		/// <summary>
		/// Shared zero-length result that GetHits returns when there is no main camera.
		/// </summary>
		private static readonly GameObject[] EMPTY_GAME_OBJECT_TABLE = new GameObject[0];

		#endregion

		#region MonoBehaviour

		[SerializeField] private bool debug;

		#endregion

		#region TouchData

		/// <summary>
		/// Per-handler state for one press. inTapSquare starts true and can only turn false during
		/// the press, while inCollider flips each time the pointer leaves or re-enters the
		/// handler's hits. distance adds up absolute per-axis steps, so moving 10 right and then 10
		/// back gives x = 20, not 0.
		/// </summary>
		private class TouchData {

			public GestureHandlers handler;
			public Vector2 initPosition;
			public float initTime;
			public bool movingStarted;
			public bool forbidMove;
			public Vector2 lastPosition;
			public Vector2 lastPositionDelta;
			public Vector2 lastVelocity;
			public Vector2 touchVelocity;
			public float lastTime;
			public bool longPressFired;
			public bool touchUp;
			public bool inTapSquare = true;
			public bool inCollider = true;
			public Vector2 distance = Vector2.zero;

		}

		#endregion

		#region Constructors

		public GestureDetector() {
		}

		#endregion

		#region Methods

		/// <summary>
		/// Touches of the current press in nearest-first hit order, replaced on each TouchDown and
		/// cleared at the end of TouchUp; the lists after it are scratch lists cleared by the
		/// method that fills them.
		/// </summary>
		List<TouchData> touches = new List<TouchData>();
		List<TouchData> toLongPress = new List<TouchData>();
		List<TouchData> toMove = new List<TouchData>();
		List<TouchData> toMoveOut = new List<TouchData>();
		List<TouchData> toMoveIn = new List<TouchData>();
		List<TouchData> toTap = new List<TouchData>();
		List<TouchData> toFling = new List<TouchData>();
		/// <summary>
		/// Masks found on the hit handlers' own objects, rebuilt on each TouchDown.
		/// </summary>
		HashSet<GestureMask> pressedMasks = new HashSet<GestureMask>();

		public override void BeforeProcessing() {
			toLongPress.Clear();
			float time = UnityEngine.Time.time;
			foreach (TouchData data in touches) {
                if (data.handler == null) { //fix for handler destroyed
                    continue;
                }
                // Example: a press at 2.0 with LongPressTime 1.1 fires on the first call at or
                // after 3.1; touches that have left the tap square are skipped.
                if (time >= data.initTime + data.handler.Options.LongPressTime && !data.longPressFired) {
					if (data.inTapSquare) {
						toLongPress.Add(data);
						data.longPressFired = true;
					}
				}
			}
			if (toLongPress.Count > 0) {
				// Every due touch is already marked fired, so a touch not reached because an
				// earlier handler returned true never gets a long press for this press.
				Notify(toLongPress, d => d.handler.LongPress(d.lastPosition));
			}
		}

		public override bool TouchDown(int screenX, int screenY, int pointer) {
			Vector2 position = new Vector2(screenX, screenY);

			if (pointer != 0) {
				return false;
			}

			float time = UnityEngine.Time.time;
			// Skips handlers still within 5 frames of their Awake; see CreateFrame.
			List<TouchData> possibleTouches = GetHandlers(new Vector3(position.x, position.y))
				.Where(h => UnityEngine.Time.frameCount - h.CreateFrame > 5)
				.Select(h => new TouchData {
					handler = h,
					initPosition = new Vector2(position.x, position.y),
					initTime = time,
					lastPosition = new Vector2(position.x, position.y),
					lastTime = time,
				}).ToList();

			// Overwrites touches with the handlers actually notified, which drops any earlier
			// press state.
			return NotifyTouchDown(possibleTouches, position, out touches);
		}

		public override bool TouchDragged(int screenX, int screenY, int pointer) {
			if (pointer != 0) {
				return false;
			}
			Vector2 position = new Vector2(screenX, screenY);

			toMove.Clear();
			toMoveOut.Clear();
			toMoveIn.Clear();
			List<GestureHandlers> handlers = GetHandlers(new Vector3(position.x, position.y));
			float time = UnityEngine.Time.time;
			foreach (TouchData data in touches) {
                if (data.handler.Equals(null)) { //correct null dont work
                    continue;
				}
				bool hasEvent = false;
				// Adds the step from the previous position, not from the start, so this is path
				// length per axis.
				data.distance += new Vector2(Mathf.Abs(position.x - data.lastPosition.x), Mathf.Abs(position.y - data.lastPosition.y));

				// The touch moves out when its handler is no longer hit and moves in when it is
				// hit again; either change lets this drag produce a move even outside the tap
				// square.
				if (data.inCollider && !handlers.Contains(data.handler)) {
					data.inCollider = false;
					hasEvent = true;
					toMoveOut.Add(data);
				} else if (!data.inCollider && handlers.Contains(data.handler)) {
					data.inCollider = true;
					hasEvent = true;
					toMoveIn.Add(data);
				}
				if (data.inTapSquare && !IsWithinTapSquare(data.handler.Options, position.x, position.y, data.initPosition.x, data.initPosition.y)) {
					data.inTapSquare = false;
				}
				if (!data.forbidMove) {
					if (data.inTapSquare || data.handler.Options.Move.ReceiveMoveWhenOutside || hasEvent) {
						// Moving starts once the accumulated X, Y and overall distances are all
						// accepted by their DistanceToStart limits, and it then stays started.
						if (!data.movingStarted && 
						    data.handler.Options.Move.DistanceToStartX.AcceptSmallerOrEqualThen(data.distance.x) 
						    && data.handler.Options.Move.DistanceToStartY.AcceptSmallerOrEqualThen(data.distance.y)
						    && data.handler.Options.Move.DistanceToStart.AcceptSmallerOrEqualThen(data.distance.magnitude)
						    ) {
							data.movingStarted = true;
							// Forbids moving on every touch of the press and re-enables this one,
							// so only it keeps moving and updating its last position and velocity.
							if (data.handler.Options.Move.BlockOtherMove) {
								touches.ForEach(touch => touch.forbidMove = true);
								data.forbidMove = false;
							}
						}
						if (data.movingStarted) {
							// Step since the last recorded position: (100,100) to (112,95) gives
							// (12,-5).
							data.lastPositionDelta = position - data.lastPosition;
							toMove.Add(data);
						}
					}

					// Screen units per second over the last step: 12 units in 0.02 s gives 600.
					data.lastVelocity = (position - data.lastPosition) / (time - data.lastTime);
					data.lastPosition = new Vector2(position.x, position.y);
					data.lastTime = time;
				}
			}

			// Each list is notified nearest first and stops at the first handler returning true;
			// move-in comes before move, and move-out last.
			Notify(toMoveIn, d => d.handler.MoveIn(position));
			Notify(toMove, d => d.handler.Move(position, 0, d.lastPositionDelta));
			Notify(toMoveOut, d => d.handler.MoveOut(position));

			return false;
		}

		public override bool TouchUp(int screenX, int screenY, int pointer) {
			if (pointer != 0) {
				return false;
			}

			Vector2 position = new Vector2(screenX, screenY);

			toTap.Clear();
			toFling.Clear();

			bool eventHandled = NotifyTouchUp(touches, position);

			foreach (TouchData data in touches) {
                if (data.handler == null) {
                    continue;
                }
                bool isTapEvent = false;
				// A tap needs the pointer to have stayed in the tap square with no long press, and
				// either an unblocked touch-up or the TapWhenOtherElementBlock opt-in.
				if (data.inTapSquare && !data.longPressFired) {
					if (data.touchUp || data.handler.Options.Tap.TapWhenOtherElementBlock) {
						toTap.Add(data);
						isTapEvent = true;
					}
				}
				// A touch that is neither a tap nor a long press may fling, under the same
				// touch-up or opt-in rule.
				if (!isTapEvent && !data.longPressFired) {
					if (data.touchUp || data.handler.Options.Fling.FlingWhenOtherElementBlock) {
						// Time since touch down, straight-line distance from start to release and
						// the last drag speed must each be accepted by both the min and max Fling
						// limits.
						float flingDuration = UnityEngine.Time.time - data.initTime;
						float flingDistance = (data.initPosition - position).magnitude;
						float flingVelocity = data.lastVelocity.magnitude;
						if (data.handler.Options.Fling.MinFlingTime.AcceptSmallerOrEqualThen(flingDuration)
						    && data.handler.Options.Fling.MaxFlingTime.AcceptBiggerOrEqualThen(flingDuration)
						    && data.handler.Options.Fling.MinFlingDistance.AcceptSmallerOrEqualThen(flingDistance)
						    && data.handler.Options.Fling.MaxFlingDistance.AcceptBiggerOrEqualThen(flingDistance)
						    && data.handler.Options.Fling.MinFlingLastVelocity.AcceptSmallerOrEqualThen(flingVelocity)
						    && data.handler.Options.Fling.MaxFlingLastVelocity.AcceptBiggerOrEqualThen(flingVelocity)
						    ) {
							toFling.Add(data);
							// Points from the release back to the start: start (0,0), release
							// (100,0) after 0.2 s gives (-500,0), while the delta passed to Fling
							// is (100,0).
							data.touchVelocity = (data.initPosition - position) / flingDuration;
						}
					}
				}
			}
			eventHandled |= Notify(toFling, d => d.handler.Fling(position, d.touchVelocity, d.lastVelocity, position - d.initPosition));

			// Taps are sent only when nothing was consumed so far, and always with a count of 1.
			if (!eventHandled) {
				eventHandled |= Notify(toTap, d => d.handler.Tap(position, pointer, 1));
			}

			touches.Clear();
			return eventHandled;
		}

		/// <summary>
		/// Keeps only hit objects that carry GestureHandlers themselves, in GetHits' nearest-first
		/// order.
		/// </summary>
		private List<GestureHandlers> GetHandlers(Vector3 position) {
			GameObject[] hits = GetHits(position);
			List<GestureHandlers> handlers = new List<GestureHandlers>();
			foreach (GameObject go in hits) {
				GestureHandlers eventHandler = go.GetComponent<GestureHandlers>();
				if (eventHandler != null) {
					handlers.Add(eventHandler);
				}
			}
			return handlers;
		}

		/// <summary>
		/// Casts from the main camera through the screen point up to distance 100 and sorts the
		/// hits nearest first, as RaycastAll returns them unordered.
		/// </summary>
		private GameObject[] GetHits(Vector3 position) {
			if (Root.GetInstance().MainCamera == null) {
				return EMPTY_GAME_OBJECT_TABLE;
			}

			Ray ray = Root.GetInstance().MainCamera.ScreenPointToRay(position);
			RaycastHit[] raycastHits = Physics.RaycastAll(ray, 100);
			Array.Sort(raycastHits, (a, b) => a.distance.CompareTo(b.distance));
			return Array.ConvertAll(raycastHits, h => h.transform.gameObject);
		}

		/// <summary>
		/// pressedTouches gets every handler notified, including the one that consumed the press;
		/// handlers after it are neither notified nor tracked.
		/// </summary>
		private bool NotifyTouchDown(List<TouchData> possibleTouches, Vector2 position, out List<TouchData> pressedTouches) {
			pressedTouches = new List<TouchData>();
			// A handler below a mask later passes only if that mask's own object was hit by the
			// same ray.
			pressedMasks.Clear();
			possibleTouches.ForEach(t => {
				GestureMask mask = t.handler.GetComponent<GestureMask>();
				if (mask != null) {
					pressedMasks.Add(mask);
				}
			});

			foreach (TouchData touch in possibleTouches) {
                if (touch.handler == null || touch.handler.Options.IsBlocked) {
                    continue;
                }
                // GetComponentInParent also checks the handler's own object, so a mask placed on
                // the handler itself always matches the set built above.
                GestureMask mask = touch.handler.gameObject.GetComponentInParent<GestureMask>();
				if (mask != null) {
					if (!pressedMasks.Contains(mask)) {
						continue;
					}
				}
				// Only the nearest filter is fetched here; its IsFiltered walks further up the
				// parents.
				GestureFilter filter = touch.handler.gameObject.GetComponentInParent<GestureFilter>();
				if (filter != null) {
					if (filter.IsFiltered) {
						continue;
					}
				}

				if (debug) UnityEngine.Debug.Log("[GESTURE DETECTOR]: NotifyTouchDown " + touch.handler.name);
				pressedTouches.Add(touch);
				if (touch.handler.TouchDown(position, 0)) {
					return true;
				}
			}
			return false;
		}

		private bool NotifyTouchUp(List<TouchData> possibleTouches, Vector2 position) {
			bool eventHandled = false;
			foreach (TouchData touch in possibleTouches) {
                if (touch.handler != null) { //fix for handler destroyed
                    // touchUp is true for each handler up to and including the first that returns
                    // true, and false for every handler after it.
                    touch.touchUp = !eventHandled;
					eventHandled |= touch.handler.TouchUp(position, 0);
				}
			}
			return false;
		}

		/// <summary>
		/// Calls func in list order, skips destroyed handlers and returns true at the first call
		/// that returns true.
		/// </summary>
		private bool Notify(List<TouchData> touches, Func<TouchData, bool> func) {
			foreach (TouchData touch in touches) {
                if (touch.handler != null && func(touch)) { //fix for handler destroyed
                    return true;
                }
			}
			return false;
		}

		/// <summary>
		/// Uses strict comparison on both axes, so the square is twice TapSquareSize wide: with
		/// size 20 and start (100,100), (119,81) is inside but (120,100) is not.
		/// </summary>
		private bool IsWithinTapSquare(GestureOptions options, float x, float y, float centerX, float centerY) {
			return Mathf.Abs(x - centerX) < options.Tap.TapSquareSize && Mathf.Abs(y - centerY) < options.Tap.TapSquareSize;
		}

		private GestureHandlers GetDefaultHandlers() {
			if (defaultHandlers == null) {
				defaultHandlers = Root.GetInstance().GetComponent<GestureHandlers>();
			}
			return defaultHandlers;
		}

		#endregion

	}

}
