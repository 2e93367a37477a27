/*
 * When enabled on iPhone or in the editor, opens the push-notification window state after a 0.5 s
 * delay; on other platforms it claims the frontend ministep at once.
 */
using Assets.Code.Model.Tutorial;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.Utils;

namespace Assets.Code.View.Tutorial
{
	public class FTUE_PushNotificationElement : TutorialElement
	{
		protected override void Process(TutorialModel model, bool enabled)
		{
			if (!enabled)
			{
				return;
			}
			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer || UnityEngine.Application.isEditor)
			{
				Timer.AddTask(delegate
				{
					base.Game.GameStateMachine.AddState<FTUE_EnablePushNotificationWindowState>();
				}, 0.5f, false);
			}
			else
			{
				base.Game.TutorialManager.ClaimFrontendMinistep(null);
			}
		}
	}
}
