/*
 * When the element turns on, sets the ProgressBar on this GameObject to the configured minimum,
 * maximum and current values.
 */
using Assets.Code.Model.Tutorial;
using Dallato.Options;

namespace Assets.Code.View.Tutorial
{
	public class TutorialProgressBarElement : TutorialElement
	{
		[UnityEngine.SerializeField]
		private FloatOption minValue;

		[UnityEngine.SerializeField]
		private FloatOption maxValue;

		[UnityEngine.SerializeField]
		private FloatOption value;

		private ProgressBar progressBar;

		protected override void Process(TutorialModel model, bool enabled)
		{
			if (progressBar == null)
			{
				progressBar = GetComponent<ProgressBar>();
			}
			if (enabled)
			{
				// Each option receives the bar's present value as its default, and nothing is
				// restored when the element turns off.
				progressBar.MinValue = minValue.GetValue(progressBar.MinValue);
				progressBar.MaxValue = maxValue.GetValue(progressBar.MaxValue);
				progressBar.CurrentValue = value.GetValue(progressBar.CurrentValue);
			}
		}
	}
}
