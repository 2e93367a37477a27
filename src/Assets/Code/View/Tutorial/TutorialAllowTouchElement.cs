/*
 * Sets or clears touch blocking on the gesture handlers of a picked object, falling back to this
 * GameObject when the picker yields none.
 */
using Assets.Code.Gui.Tweens;
using Assets.Code.Model.Tutorial;
using Dallato;
using Dallato.Input;

namespace Assets.Code.View.Tutorial
{
	public class TutorialAllowTouchElement : TutorialElement
	{
		[UnityEngine.SerializeField]
		private bool block;

		[UnityEngine.SerializeField]
		private ObjectPicker targetObject;

		private GestureHandlers handlers;

		protected override void Process(TutorialModel model, bool enabled)
		{
			// Handlers are resolved once and then reused, so later changes to what the picker
			// returns are not followed.
			if (handlers == null)
			{
				UnityEngine.GameObject gameObject = targetObject.Pick(base.gameObject);
				if (gameObject == null)
				{
					gameObject = base.gameObject;
				}
				handlers = Util.GetGestureHandlers(gameObject);
			}
			if (enabled)
			{
				handlers.Options.SetBlocked(block);
			}
			else
			{
				handlers.Options.ResetBlocked();
			}
		}
	}
}
