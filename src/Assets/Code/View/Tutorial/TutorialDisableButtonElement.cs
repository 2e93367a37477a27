/*
 * Disables the picked object's Button while the element is on and re-enables it when the element
 * turns off; with no picked object or no Button, nothing changes.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.Tweens;
using Assets.Code.Model.Tutorial;

namespace Assets.Code.View.Tutorial
{
	public class TutorialDisableButtonElement : TutorialElement
	{
		[UnityEngine.SerializeField]
		private ObjectPicker buttonPicker;

		protected override void Process(TutorialModel model, bool enabled)
		{
			UnityEngine.GameObject gameObject = buttonPicker.Pick(base.gameObject);
			if (gameObject == null)
			{
				return;
			}
			Button component = gameObject.GetComponent<Button>();
			if (component == null)
			{
				return;
			}
			component.SetEnabled(!enabled);
		}
	}
}
