/*
 * Shows a splash screen whose progress bar eases toward a target value and whose hint text is
 * copied in every frame. SetupProgress and SetupText only store values; Update applies them.
 */
using UnityEngine;

namespace Assets.Code.Controllers.Game
{
	public class SplashScreenController : MonoBehaviour 
	{
        [SerializeField]
        global::Dallato.TextContent hintTextContent;

        [SerializeField]
        ProgressBar progressBar;

        float targetBarProgress;
		string hintText;

        [SerializeField]
		float progressBarSpeed = 0.5f;

		public void Enable()
		{
			gameObject.SetActive(true);
		}

		public void Disable()
		{
			gameObject.SetActive(false);
		}

		public void SetupProgress(float progress)
		{
			// Out-of-range input is pinned, so 1.3 becomes 1 and -0.2 becomes 0.
			targetBarProgress = Mathf.Clamp01(progress);
		}

		public void SetupText(string text)
		{
			hintText = text;
		}

		void Start() 
		{
			this.progressBar.CurrentValue = 0;
		}

		void Update()
		{
			// Closes a fraction of the remaining gap each frame. With speed 0.5 and deltaTime 0.02
			// that is 1%, so the bar slows down as it nears the target.
			this.progressBar.CurrentValue = Mathf.Lerp(this.progressBar.CurrentValue, targetBarProgress, progressBarSpeed * Time.deltaTime );

            hintTextContent.Text = hintText;
		}
	}
}
