/*
 * Per-object gesture endpoint that GestureDetector drives through the internal methods. Each
 * method takes an info object from Pools, initializes it with this component and the position, and
 * runs the matching event list. It then frees the info and returns whether a listener handled the
 * event. Options falls back to the root handler for unset values. Awake records the creation frame
 * so the detector can ignore newly made handlers, and OnDestroy clears listener lists.
 */
using System;
using Dallato.Input.Events;
using Dallato.Utils;
using UnityEngine;

namespace Dallato.Input {

	/// <summary>Klasa przechowuje wszystkie wymagane zdarzenia/metody związane z handlingiem eventów.</summary>
	public class GestureHandlers : MonoBehaviour {
		
		#region Fields
		/// <summary>
		/// Set in Awake; GestureDetector waits until frameCount - CreateFrame &gt; 5, so a handler
		/// created at frame 100 is first eligible at frame 106.
		/// </summary>
		public int CreateFrame;

		#endregion

		#region Events

		/// <summary>Wciśnięcie</summary>
		public EventHandler<TouchDownInfo> touchDown = new EventHandler<TouchDownInfo>();
		/// <summary>Puszczenie</summary>
		public EventHandler<TouchUpInfo> touchUp = new EventHandler<TouchUpInfo>();
		/// <summary>Tap (pojedynczy i wielokrotny)</summary>
		public EventHandler<TapInfo> tap = new EventHandler<TapInfo>();
		/// <summary>Długie przytrzymanie element</summary>
		public EventHandler<LongPressInfo> longPress = new EventHandler<LongPressInfo>();
		/// <summary>Fling - przerzucenie/puszczenie za szybko w którymś kierunku.</summary>
		public EventHandler<FlingInfo> fling = new EventHandler<FlingInfo>();
		/// <summary>Przesuwanie w trakcie przytrzymania</summary>
		public EventHandler<PanInfo> move = new EventHandler<PanInfo>();
		/// <summary>Na zewnątrz, poza element</summary>
		public EventHandler<MoveOutInfo> moveOut = new EventHandler<MoveOutInfo>();
		/// <summary>Do wewnątrz, do elementu</summary>
		public EventHandler<MoveInInfo> moveIn = new EventHandler<MoveInInfo>();

        #endregion

        /// <summary>Opcje obsługi gestów. Bierzą wartości z tego elementu lub z domyślnego, jeżeli zostaną ustawione.</summary>
        [SerializeField] private GestureOptions options = new GestureOptions();

        public GestureOptions Options
        {
            get { return options; }
        }

        #region Methods

        private void Awake() {
			CreateFrame = UnityEngine.Time.frameCount;
		}

		/// <summary>
		/// The pointer goes to Init unchanged; GestureDetector always passes 0.
		/// </summary>
		internal bool TouchDown(Vector2 position, int pointer) {
			return Invoke(Pools.Obtain<TouchDownInfo>().Init(this, new Vector3(position.x, position.y), pointer), touchDown);
		}
		internal bool TouchUp(Vector2 position, int pointer) {
			return Invoke(Pools.Obtain<TouchUpInfo>().Init(this, new Vector3(position.x, position.y), pointer), touchUp);
		}
		/// <summary>
		/// Init receives count before pointer, the reverse of this method's parameter order.
		/// </summary>
		internal bool Tap(Vector2 position, int pointer, int count) {
			return Invoke(Pools.Obtain<TapInfo>().Init(this, new Vector3(position.x, position.y), count, pointer), tap);
		}
		internal bool LongPress(Vector2 position) {
			return Invoke(Pools.Obtain<LongPressInfo>().Init(this, new Vector3(position.x, position.y)), longPress);
		}
		internal bool Fling(Vector2 position, Vector2 velocity, Vector2 lastVelocity, Vector2 delta) {
			return Invoke(Pools.Obtain<FlingInfo>().Init(this, new Vector3(position.x, position.y), velocity, lastVelocity, delta), fling);
		}
		internal bool Move(Vector2 position, int pointer, Vector2 delta) {
			return Invoke(Pools.Obtain<PanInfo>().Init(this, new Vector3(position.x, position.y), pointer, delta), move);
		}
		internal bool MoveOut(Vector2 position) {
			return Invoke(Pools.Obtain<MoveOutInfo>().Init(this, new Vector3(position.x, position.y)), moveOut);
		}
		internal bool MoveIn(Vector2 position) {
			return Invoke(Pools.Obtain<MoveInInfo>().Init(this, new Vector3(position.x, position.y)), moveIn);
		}

		private void OnDestroy() {
			touchDown.Clear();
			tap.Clear();
			longPress.Clear();
			fling.Clear();
			move.Clear();
			moveOut.Clear();
		}

		/// <summary>
		/// Returns the event list's result; the info goes to Pools.Free right after the listeners
		/// run, so they get it only for the length of the call.
		/// </summary>
		private bool Invoke<T>(T gestureInfo, EventHandler<T> eventHandler) where T : GestureInfo<T>, new() {
			bool result = eventHandler.Invoke(gestureInfo);
			Pools.Free(gestureInfo);
			return result;
		}

		#endregion

	}

}
