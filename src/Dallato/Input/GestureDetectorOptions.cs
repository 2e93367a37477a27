/*
 * Holds six serialized gesture settings with Inspector defaults, each exposed through a property
 * that reads and writes its field directly without checks.
 */
using UnityEngine;

namespace Dallato.Input {

	public class GestureDetectorOptions : MonoBehaviour {
		
		#region Fields

		/// <summary>
		/// Defaults to false; the fields below default to 20, 0.4, 1.1, 0.15 and 3.
		/// </summary>
		[SerializeField] private bool panAfterMoveOut;
		[SerializeField] private float tapSquareSize = 20;
		[SerializeField] private float tapCountInterval = 0.4f;
		[SerializeField] private float longPressSeconds = 1.1f;
		[SerializeField] private float maxFlingDelay = 0.15f;
		[SerializeField] private float minFlingDistance = 3;

		#endregion

		#region Constructors

		public GestureDetectorOptions() {
		}

		#endregion

		#region Properties

		public float TapSquareSize {
			get {
				return tapSquareSize;
			}
			set {
				tapSquareSize = value;
			}
		}

		public float TapCountInterval {
			get {
				return tapCountInterval;
			}
			set {
				tapCountInterval = value;
			}
		}

		public float LongPressSeconds {
			get {
				return longPressSeconds;
			}
			set {
				longPressSeconds = value;
			}
		}

		/// <summary>
		/// Reads and writes maxFlingDelay.
		/// </summary>
		public float MaxFlingDisplay {
			get {
				return maxFlingDelay;
			}
			set {
				maxFlingDelay = value;
			}
		}

		public float MinFlingDistance {
			get {
				return minFlingDistance;
			}
			set {
				minFlingDistance = value;
			}
		}

		public bool PanAfterMoveOut {
			get {
				return panAfterMoveOut;
			}
			set {
				panAfterMoveOut = value;
			}
		}
		#endregion
		
	}

}
