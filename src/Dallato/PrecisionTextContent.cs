/*
 * Formats numeric text to a fixed number of decimals, optionally wrapped in a prefix and suffix.
 * Strings set through Text that do not parse as a float are shown unchanged.
 */
using UnityEngine;

namespace Dallato {
[ExecuteInEditMode]
[AddComponentMenu("Dallato/Precision Text Content")]
public class PrecisionTextContent : TextContent {

	#region Private fields and properties
	
	[SerializeField] private bool hasAdditionalText;
	[SerializeField] private string prefix = string.Empty;
	[SerializeField] private string suffix = string.Empty;

	#endregion

	#region Public fields and properties

	public int precision;
	public override string Text { 
		get { 
			return base.Text;
		} 
		set { 
			base.Text = GetTextToShow(value);
		} 
	}	


	#endregion

	#region Methods

	protected string GetTextToShow(string value) {
		float floatTimerCount;
		bool isFloatTimer = float.TryParse(value, out floatTimerCount);
		if (isFloatTimer) {
			return GetPrecisionString(floatTimerCount, precision);
		} else {
			return value;
		}
	}

	protected void SetPrecisionText(float value, int precision) {
		// Writes base.Text directly so the formatted string is not parsed and formatted a second
		// time.
		base.Text = GetPrecisionString(value, precision);
	}

	protected string GetPrecisionString(float value, int precision) {
		// Precision 0 rounds to a whole number; otherwise a precision of 2 uses F2, turning
		// 3.14159 into 3.14.
		string equivalentString = precision == 0 ? value.ToString("0") : value.ToString("F" + precision);
		return hasAdditionalText ? string.Format("{0}{1}{2}", prefix, equivalentString, suffix) : equivalentString;
	}
	#endregion

}

}
