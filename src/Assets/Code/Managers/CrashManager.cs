/*
 * Turns runtime errors into saved crash reports and crash popups. Once OnGameStarted subscribes
 * its handlers, exception log entries raise the crash popup, either at once on the main thread or
 * through a flag that Update polls. Assert, error and exception logs and unhandled exceptions are
 * written as CrashReport files under crash_reports/ and passed to an ICrashReporter on the same
 * object if one is present. A report file is deleted when the reporter signals success, and
 * closing the popup can mail the log files before the game restarts.
 */
using UnityEngine;
using System;
using System.IO;
using Assets.Code.Utils;
using Assets.Code.Model.Proto;
using Assets.Code.Managers;

namespace Assets.Code.Managers
{
	public class CrashManager : AbstractGameManager 
	{
		/// <summary>
		/// Relative folder for report files; Awake creates its full path so StoreErrorReport can
		/// write into it.
		/// </summary>
		private static readonly string CRASH_REPORTS_DIR_PATH = "crash_reports/";
		
		[SerializeField]
		private int minDuplicatedErrorLogDelaySeconds = 300; // 5 min.

		private string screenshotFilePath = null;    
		/// <summary>
		/// Set by OnLogEntry when it runs off the main thread and consumed by Update, so the popup
		/// is then shown from the main thread.
		/// </summary>
		private bool crash;
		/// <summary>
		/// Message of the last exception that raised a popup; the same message arriving again in a
		/// row raises none.
		/// </summary>
		private string lastLogEntry;
		/// <summary>
		/// Null until the profile reply arrives, so reports stored earlier carry no player id.
		/// </summary>
		private string playerId;
		/// <summary>
		/// Source and time of the last stored report, used by the duplicate check in
		/// StoreErrorReport.
		/// </summary>
		private string lastLogCrashReportString;
		private DateTime lastLogCrashReportDate;

		private void Awake()
		{
            if(!Directory.Exists(FileUtils.GetFullPath(CRASH_REPORTS_DIR_PATH))) 
                Directory.CreateDirectory(FileUtils.GetFullPath(CRASH_REPORTS_DIR_PATH));         
		}
		
		public override void OnGameStarted()
		{
			// Both handlers use the threaded log event, so they can be called off the main thread.
			Application.logMessageReceivedThreaded += OnLogEntry;
			Application.logMessageReceivedThreaded += OnHandleLogCallback;
			AppDomain.CurrentDomain.UnhandledException += OnHandleUnresolvedException;
			Game.ConnectionManager.Register<ServerError>(HandleServerCrash, false);
			Game.PlayerManager.initData += InitPlayerData;
		}
		
		/// <summary>
		/// Detaches the log and unhandled-exception handlers so these static events stop calling
		/// into this destroyed component.
		/// </summary>
		protected override void OnDestroy()
		{
			Application.logMessageReceivedThreaded -= OnLogEntry;
			Application.logMessageReceivedThreaded -= OnHandleLogCallback;
			AppDomain.CurrentDomain.UnhandledException -= OnHandleUnresolvedException;
		}

		private void InitPlayerData(MyProfileReply reply)
		{
			playerId = reply.playerInfo.generalInfo.id;
		}
		
		private void Update()
		{
			if (crash)
			{
				// Cleared before handling, so one setting of the flag shows one popup.
				crash = false;
				HandleCrash();
			}
		}

		private void OnCrashPopupClosed(bool sendMail)
		{
			if(sendMail)
			{
				Game.NativeManager.SendCrashMail( Game.LoggerManager.LogFilePaths );
			}
			
			// The restart happens whether or not mail was chosen.
			Game.Restart("Crash");
		}

		private void OnLogEntry(string logEntry, string stackTrace, LogType logType)
		{
			// Only exceptions raise a popup; errors and asserts are only stored by
			// OnHandleLogCallback.
			if (logType == LogType.Exception && logEntry != lastLogEntry)
			{
				lock (this)
				{
					lastLogEntry = logEntry;
					// The popup goes through the game state machine, so entries from other threads
					// defer it to Update.
					if (Game.NativeManager.IsMainThread)
					{
						HandleCrash();
					}
					else
					{
						crash = true;
					}
				}
			}
		}
		
		public void HandleCrash()
		{
			ShowCrashPopup("crash_popup_title", "crash_popup_description");
		}

		public void HandleServerCrash(ServerError error)
		{
			ShowCrashPopup("server_crash_popup_title", "server_crash_popup_description");
		}

		public void ShowCrashPopup(string title, string description)
		{
			Game.GameStateMachine.ShowCrashPopup(title, description, OnCrashPopupClosed);
		}

		public void ShowAssetBundleLoadErrorPopup()
		{
			ShowCrashPopup("asset_bundle_loading_error_popup_title", "asset_bundle_loading_error_popup_description");
		}

        private void OnHandleLogCallback(string logString, string stackTrace, LogType type)
        {
            if(type == LogType.Assert || type ==  LogType.Exception || type == LogType.Error)
                StoreErrorReport(logString, stackTrace, type.ToString());			
        }

        private void OnHandleUnresolvedException(object sender, UnhandledExceptionEventArgs args)
        {
            if (args == null || args.ExceptionObject == null)
                return;

            if(args.ExceptionObject is System.Exception)
            {
                Exception e = (Exception)args.ExceptionObject;
                // The exception's Source becomes the report source, which is also the key for
                // duplicate suppression.
                StoreErrorReport(e.Source, e.StackTrace, "UnresolvedException");
            }
            
        }

        private void StoreErrorReport(string source, string stackTrace, string type)
        {
            DateTime now = DateTime.Now;
            // Only an identical consecutive source is suppressed; any different source in between
            // resets the check.
            if (source == lastLogCrashReportString)
                if ((now - lastLogCrashReportDate).TotalSeconds < minDuplicatedErrorLogDelaySeconds)
                    return;

            lastLogCrashReportDate = now;
            lastLogCrashReportString = source;


            // The id doubles as the file name, which the send callback uses to find and delete the
            // file.
            var reportId = "Crash_" + DateTime.Now.ToString("yyyy-MM-dd-HH_mm_ss_fff")+".log";
            string fileName = CRASH_REPORTS_DIR_PATH + reportId;
            CrashReport crashReport = new CrashReport
                                        {
                                            id = reportId,
                                            source = source,
                                            stackTrace = stackTrace,
                                            type = type,
                                            versionName = Config.VersionName,
                                            versionCode = Config.VersionCode,
                                            configIndex = Config.ConfigIndex,
                                            deviceModel = SystemInfo.deviceModel,
                                            deviceName = SystemInfo.deviceName,
                                            operatingSystem = SystemInfo.operatingSystem,
                                            dateTime = DateTime.Now.ToBinary(),
                                            playerId = playerId,
                                            log = Game.LoggerManager.CurrentLog
                                        };

            // Saved before sending, so the report stays on disk when sending fails or no reporter
            // exists.
            FileUtils.SaveToFile(crashReport, fileName);
            SendCrashReport(crashReport);
        }

        private void SendCrashReport(CrashReport crashReport)
        {
            // The reporter is looked up on every send; without one the file is simply kept.
            ICrashReporter crashReporter = GetComponent<ICrashReporter>();
            if (crashReporter == null)
                return;

            crashReporter.SendReport(crashReport, 
                delegate(bool success)
                {
                    if(success)
                        FileUtils.RemoveFile(CRASH_REPORTS_DIR_PATH + crashReport.id);
                });
        }
	}
}
