/*
 * Shows a number interpolated between a start value and a target value by currentFraction,
 * replacing the text the base class set in UpdateContent. Setup stores the two values and
 * revalidates.
 */
using UnityEngine;

namespace Dallato {
[ExecuteInEditMode]
[AddComponentMenu("Dallato/Precision Anim Text Content")]
public class PrecisionAnimTextContent : PrecisionTextContent {

	#region Private fields and properties

	[SerializeField] private float targetValue;
	[SerializeField] private float startValue;

	#endregion

	#region Public fields and properties

	public float previousFraction;
	[Range(0,1)] public float currentFraction;
	public bool isFinalValueInt;


	#endregion

	#region Methods

	public override void UpdateContent(Widget widget) {
		base.UpdateContent(widget);

		// Interpolate
		if (targetValue != startValue) {
			previousFraction = currentFraction;
			// Example: start 0, target 50 and fraction 0.3 give 15. Fractions outside 0..1 are
			// clamped.
			float value = startValue + (targetValue - startValue) * Mathf.Clamp(currentFraction, 0, 1);
			// Decimals are dropped only once an integer-final value is whole and at or past the
			// target.
			SetPrecisionText(value, (isFinalValueInt && value >= targetValue && value % 1 == 0) ? 0 : precision);
		} 
		// Just show start value
		else {
			previousFraction = currentFraction = 1;
			SetPrecisionText(startValue, precision);
		}
	}

	public void Setup(float targetValue, float startValue = 0) {
		this.targetValue = targetValue;
		this.startValue = startValue;
		previousFraction = -1;
		Revalidate();
	}

	#endregion

}

}
