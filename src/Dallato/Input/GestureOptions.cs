/*
 * Serializable per-handler gesture settings, grouped into tap, fling, scroll and move sections
 * plus a long-press time and a blocked flag. Each getter returns its own option through GetValue
 * and passes the matching option of MainOptions as the fallback. MainOptions are the options of
 * Root's GestureHandlers, so the root handler's settings act as defaults for the other handlers.
 * GestureDetector reads these on each touch event, and MainOptions is looked up again on every
 * read.
 */
using System;
using Dallato.Options;
using UnityEngine;
using Util = Dallato.Util;

namespace Dallato.Input {

	[Serializable]
	public class GestureOptions {

		#region TapOptions

		[Serializable]
		public class TapOptions {

			[SerializeField] private FloatOption tapSquareSize = new FloatOption();
			/// <summary>Jeżeli wiele widżetów ma włączoną obsługę gestów, w razie gdy inny widżet zablokuje logikę (np.
			/// odpali event), to tutaj można ustawić czy element ma wymusić event.</summary>
			[SerializeField] private BoolOption tapWhenOtherElementBlock = new BoolOption();

			/// <summary>
			/// Half-width of the square around the touch-down point; leaving it rules out tap and
			/// long press.
			/// </summary>
			public float TapSquareSize {
				get { return tapSquareSize.GetValue(MainOptions.Tap.tapSquareSize); }
			}

			public bool TapWhenOtherElementBlock {
				get { return tapWhenOtherElementBlock.GetValue(MainOptions.Tap.tapWhenOtherElementBlock); }
			}
		}

		#endregion

		#region FlingOptions

		[Serializable]
		public class FlingOptions {

            /// <summary>
            /// These form windows: GestureDetector flings only when duration, distance and last
            /// drag speed are each accepted by their min and max limits.
            /// </summary>
            [SerializeField] private LimitableFloatOption minFlingTime = new LimitableFloatOption();
            [SerializeField] private LimitableFloatOption maxFlingTime = new LimitableFloatOption();
            [SerializeField] private LimitableFloatOption minFlingDistance = new LimitableFloatOption();
            [SerializeField] private LimitableFloatOption maxFlingDistance = new LimitableFloatOption();
            [SerializeField] private LimitableFloatOption minFlingLastVelocity = new LimitableFloatOption();
            [SerializeField] private LimitableFloatOption maxFlingLastVelocity = new LimitableFloatOption();
			/// <summary>Jeżeli wiele widżetów ma włączoną obsługę gestów, w razie gdy inny widżet zablokuje logikę (np.
			/// odpali event), to tutaj można ustawić czy element ma wymusić event.</summary>
			[SerializeField] private BoolOption flingWhenOtherElementBlock = new BoolOption();

			public LimitableFloatParameter MinFlingTime => minFlingTime.GetValue(MainOptions.Fling.minFlingTime);
		    public LimitableFloatParameter MaxFlingTime => maxFlingTime.GetValue(MainOptions.Fling.maxFlingTime);
		    public LimitableFloatParameter MinFlingDistance => minFlingDistance.GetValue(MainOptions.Fling.minFlingDistance);
		    public LimitableFloatParameter MaxFlingDistance => maxFlingDistance.GetValue(MainOptions.Fling.maxFlingDistance);
		    public LimitableFloatParameter MinFlingLastVelocity => minFlingLastVelocity.GetValue(MainOptions.Fling.minFlingLastVelocity);
		    public LimitableFloatParameter MaxFlingLastVelocity => maxFlingLastVelocity.GetValue(MainOptions.Fling.maxFlingLastVelocity);

			public bool FlingWhenOtherElementBlock {
				get { return flingWhenOtherElementBlock.GetValue(MainOptions.Fling.flingWhenOtherElementBlock); }
			}
		}

		#endregion
		#region ScrollOptions

		[Serializable]
		public class ScrollOptions {

            [SerializeField] private CurveOption smoothCurve;
            [SerializeField] private LimitableFloatOption maxSmoothTime;
			[SerializeField] private CurveOption smoothDecelerationByVelocity;

			public AnimationCurve SmoothCurve => smoothCurve.GetValue(MainOptions.Scroll.smoothCurve);
		    public AnimationCurve SmoothDecelerationByVelocity => smoothDecelerationByVelocity.GetValue(MainOptions.Scroll.smoothDecelerationByVelocity);
		    public LimitableFloatParameter MaxSmoothTime => maxSmoothTime.GetValue(MainOptions.Scroll.maxSmoothTime);
		}

		#endregion
		#region MoveOptions

		[Serializable]
		public class MoveOptions {

			/// <summary>
			/// receiveMoveWhenOutside lets moves go on after the pointer leaves the tap square;
			/// blockOtherMove makes a started move forbid moving for the press's other handlers;
			/// the three distances gate when moving starts.
			/// </summary>
			[SerializeField] private BoolOption receiveMoveWhenOutside = new BoolOption();
			[SerializeField] private BoolOption blockOtherMove = new BoolOption();
			[SerializeField] private LimitableFloatOption distanceToStart = new LimitableFloatOption();
			[SerializeField] private LimitableFloatOption distanceToStartX = new LimitableFloatOption();
			[SerializeField] private LimitableFloatOption distanceToStartY = new LimitableFloatOption();

			public bool ReceiveMoveWhenOutside => receiveMoveWhenOutside.GetValue(MainOptions.Move.receiveMoveWhenOutside);
		    public bool BlockOtherMove => blockOtherMove.GetValue(MainOptions.Move.blockOtherMove);
		    public LimitableFloatParameter DistanceToStart => distanceToStart.GetValue(MainOptions.Move.distanceToStart);
		    public LimitableFloatParameter DistanceToStartX => distanceToStartX.GetValue(MainOptions.Move.distanceToStartX);
		    public LimitableFloatParameter DistanceToStartY => distanceToStartY.GetValue(MainOptions.Move.distanceToStartY);
		}

		#endregion

		#region Fields

		/// <summary>Opcje tapnięcia.</summary>
		[SerializeField] private TapOptions tapOptions = new TapOptions();
		/// <summary>Opcje flinga.</summary>
		[SerializeField] private FlingOptions flingOptions = new FlingOptions();
		/// <summary>Opcje scrollowania.</summary>
		[SerializeField] private ScrollOptions scrollOptions = new ScrollOptions();
		/// <summary>Opcje przesuwania.</summary>
		[SerializeField] private MoveOptions moveOptions = new MoveOptions();

		/// <summary>Jak długo należy trzymać siłę, aby aktywować event długiego przytrzymania.</summary>
		[SerializeField] private FloatOption longPressTime = new FloatOption();
		/// <summary>Czy jest zablokowana możliwość ruchu i innych eventów.</summary>
		[SerializeField] private BoolOption isBlocked = new BoolOption();

		#endregion

		#region Constructors

		public GestureOptions() {
		}

		#endregion

		#region Methods

		/// <summary>
		/// Sets the flag with source Value; the overload below lets the caller choose the source.
		/// </summary>
		public void SetBlocked(bool blocked) {
			isBlocked.Setup(OptionSource.Value, blocked);
		}

		public void SetBlocked(OptionSource source, bool value) {
			isBlocked.Setup(source, value);
		}

		public void ResetBlocked() {
			isBlocked.Reset();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Resolved on every access through Util.GetGestureHandlers on Root's object, so on the
		/// root handler itself every fallback points back to its own options.
		/// </summary>
		public static GestureOptions MainOptions => Util.GetGestureHandlers(Root.GetInstance().gameObject).Options;

	    public TapOptions Tap => tapOptions;

	    public FlingOptions Fling => flingOptions;

	    public ScrollOptions Scroll => scrollOptions;

	    public MoveOptions Move => moveOptions;

	    /// <summary>
	    /// Hold time after touch down before GestureDetector.BeforeProcessing fires a long press.
	    /// </summary>
	    public float LongPressTime => longPressTime.GetValue(MainOptions.longPressTime);

	    /// <summary>Czy jest zablokowana możliwość ruchu i innych eventów.</summary>
	    public bool IsBlocked => isBlocked.GetValue(MainOptions.isBlocked);

	    #endregion

	}

}
