/*
 * Sends the Hello handshake with the app version, the OS type and whether a stored auth id is
 * missing, and hands the reply to the base version check. When the version is current, it stores
 * any auth id the server sent, logs the step and moves to login, removing itself from history.
 */
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Assets.Code.Managers.Analytics;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class HelloState : CheckVersionState<HelloReply> {

		protected override void OnResumeState() {
			base.OnResumeState();

			bool needsAuthId = Game.NativeManager.GetAuthId() == null;

			Game.ConnectionManager.SendDataAndRegister<Hello, HelloReply>(new Hello() {
				versionCode = Native.VersionCode,
				osType = Game.NativeManager.OperatingSystemType,
				needsAuthId = needsAuthId,
			}, CheckVersion);
		}

		protected override bool IsVersionCurrent(HelloReply helloReply) {
			return helloReply.isVersionCurrent;
		}

		protected override void OnVersionCurrent(HelloReply helloReply) {
			if (helloReply.authIdSpecified) {
				Game.NativeManager.SetAuthId(helloReply.authId);
			}

			Game.AnalyticsManager.LogStartingEvent(StartingEvent.HelloFinished);
			ChangeStateAndRemoveMeFromHistory<LoginState>();
		}
	}

}
