using Assets.Code.Model.Proto;
using Assets.Code.Managers.Analytics;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class LoginState : GameState {

		protected override void OnResumeState() {
			base.OnResumeState();

			Game.ConnectionManager.SendDataAndRegister<LoginRequest, LoginReply>(new LoginRequest() {
				osType = Game.NativeManager.OperatingSystemType,
				authId = Game.NativeManager.GetAuthId(),
				language = Game.LockitManager.GetLanguage(),
				languageSpecified = true,
				modelHash = Game.ContentManager.GetCachedContentHash(),
				modelHashSpecified = true,
			}, OnLoginReply);
		}

		private void OnLoginReply(LoginReply loginReply) {
			Game.LockitManager.SetupWithLockitReply(loginReply.lockits);
			Game.ContentManager.SetupWithContentReply(loginReply.modelPatchSpecified ? loginReply.modelPatch : null, loginReply.modelMD5);
			Game.PlayerManager.OnLoginReply(loginReply);
			Game.PlayerManager.ApplyLoginReply();

			Game.AnalyticsManager.LogStartingEvent(StartingEvent.LoginFinished);
			ChangeStateAndRemoveMeFromHistory<WaitForAssetsState>();
		}
	}

}
