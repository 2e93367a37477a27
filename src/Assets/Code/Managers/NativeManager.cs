/*
 * Fronts the platform services on Android. In Awake it adds sharing, device info, screen,
 * application info and local notification components to its own GameObject through ManagerFactory,
 * then forwards property reads and calls to them. It keeps the screen awake from Start and resets
 * that once the game is loaded and a touch comes in. It also routes the Escape key to the game
 * state machine and captures screenshots in a coroutine. Feedback and crash mails attach their
 * files both as a zip archive and as text.
 */
namespace Assets.Code.Managers {
    using global::Assets.Code.Factory.Manager;
    using global::Assets.Code.Managers.ApplicationInfo;
    using global::Assets.Code.Managers.DeviceInfo;
    using global::Assets.Code.Managers.LocalNotification;
    using global::Assets.Code.Managers.Screen;
    using global::Assets.Code.Managers.Sharing;
    using global::Assets.Code.Model;
    using global::Assets.Code.Model.Content;
    using global::Assets.Code.Model.Proto;
    using global::Assets.Code.Utils;
    using Lockit = global::Assets.Code.Utils.Lockit;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Threading;
    using UnityEngine;
    public class NativeManager : AbstractGameManager {
        private const string TAG = "NativeManager";
        /// <summary>
        /// Hash code of the thread that ran Awake, which Unity runs on its main thread;
        /// IsMainThread compares the current thread against it.
        /// </summary>
        private int mainThreadHashCode;
        private AbstractSharingManager sharingManager;
        private UnityDeviceInfoManager deviceIdManager;
        private UnityScreenManager screenManager;
        private UnityApplicationInfoManager applicationInfoManager;
        private UnityLocalNotificationManager localNotificationManager;
        public NativeManager()
            : base() {
        }
        public UnityLocalNotificationManager LocalNotification {
            get {
                return this.localNotificationManager;
            }
        }
        public override void SetupWithGame(Game game) {
            base.SetupWithGame(game);
            // localNotificationManager is assigned only in Awake, so this setup must run after
            // Awake or the call meets null.
            this.localNotificationManager.SetupWithGame(game);
        }
        public override void SetupWithContentModel(ContentModel content) {
            base.SetupWithContentModel(content);
            this.localNotificationManager.SetupWithContentModel(content);
        }
        public void SendMail(string to, string subject, string body, ICollection<string> attachmentPaths) {
            // Attachments go out twice: zipped into one archive named crash.zip, and as a
            // path-to-text dictionary from LoadFromFiles. With null paths, these are null and an
            // empty dictionary.
            this.sharingManager.SendMail(to, subject, body, "crash.zip", Compress(attachmentPaths), LoadFromFiles(attachmentPaths));
        }
        public void SendFeedbackMail() {
            SendFeedbackMail("feedback_email_subject", string.Empty);
        }
        public void SendFeedbackMail(string titleId, string body) {
            // The web-player build uses a separate body text id, and the logger's current log
            // files become the attachments.
            SendFeedbackMail(titleId, UnityEngine.Application.isWebPlayer ? "feedback_email_body_webgl" : "feedback_email_body", this.Game.LoggerManager.LogFilePaths, body);
        }
        public void SendCrashMail(ICollection<string> attachments) {
            SendFeedbackMail("crash_feedback_email_subject", UnityEngine.Application.isWebPlayer ? "crash_feedback_email_body_webgl" : "crash_feedback_email_body", attachments);
        }
        public void CaptureScreenshot(string fileName, Action onScreenshotCaptured = null) {
            this.StartCoroutine(this.CaptureScreenshotCoroutine(fileName, onScreenshotCaptured));
        }
        public OperatingSystemType OperatingSystemType {
            get {
                return OperatingSystemType.ANDROID;
            }
        }
        public string Platform {
            get {
                return "ANDROID";
            }
        }
        public bool IsMainThread {
            get {
                return Thread.CurrentThread.GetHashCode() == this.mainThreadHashCode;
            }
        }
        public string SecureAndroidMd5 {
            get {
                return this.deviceIdManager.SecureAndroidMd5;
            }
        }
        public string ApplicationId {
            get {
                return this.applicationInfoManager.ApplicationId;
            }
        }
        public string ApplicationName {
            get {
                return this.applicationInfoManager.ApplicationName;
            }
        }
        public int VersionCode {
            get {
                return this.applicationInfoManager.VersionCode;
            }
        }
        public string VersionName {
            get {
                return this.applicationInfoManager.VersionName;
            }
        }
        public string GetAuthId() {
            return this.deviceIdManager.GetDeviceAuthId();
        }
        public void SetAuthId(string authId) {
            this.deviceIdManager.SetDeviceAuthId(authId);
        }
        private IEnumerator CaptureScreenshotCoroutine(string fileName, Action onScreenshotCaptured) {
            UnityEngine.Application.CaptureScreenshot(fileName);
            // The callback runs one frame after the capture call, not in the same frame.
            yield return null;
            if (onScreenshotCaptured != null) {
                onScreenshotCaptured();
            }
        }
        private void Awake() {
            this.mainThreadHashCode = Thread.CurrentThread.GetHashCode();
            this.sharingManager = ManagerFactory.AddSharingManager(this.gameObject);
            this.deviceIdManager = ManagerFactory.AddDeviceInfoManager(this.gameObject);
            this.screenManager = ManagerFactory.AddScreenManager(this.gameObject);
            this.applicationInfoManager = ManagerFactory.AddApplicationInfoManager(this.gameObject);
            this.localNotificationManager = ManagerFactory.AddLocalNotificationManager(this.gameObject);
        }
        private void Start() {
            this.screenManager.SetKeepScreenOn();
        }
        public void OnGameLoaded() {
            // Registers ResetKeepScreenOn to run on the next touch once the game has loaded.
            Dallato.Input.Input.Instance.OnNextTouch.Add(this.screenManager.ResetKeepScreenOn);
        }
        private void Update() {
            // Unity delivers the Android back button as KeyCode.Escape, so this forwards it to the
            // game state machine.
            if (UnityEngine.Input.GetKeyDown(KeyCode.Escape)) {
                this.Game.GameStateMachine.OnNativeBackButtonClicked();
            }
        }
        private void SendFeedbackMail(string subjectLockitId, string bodyLockitId, ICollection<string> attachments, string body = "") {
            // The body is the given prefix followed by the localized body text. That text is
            // filled with the player number, profile name, device model, device name, operating
            // system and version name, in that order.
            SendMail(Config.FeedbackEmailAddress, Lockit.GetLockit(subjectLockitId), body + Lockit.GetLockit(bodyLockitId, new object[] { this.Game.PlayerManager.PlayerNumber.ToString(), this.Game.PlayerManager.Player.Profile.Name, UnityEngine.SystemInfo.deviceModel, UnityEngine.SystemInfo.deviceName, UnityEngine.SystemInfo.operatingSystem, Config.VersionName }), attachments);
        }
        private static Dictionary<string, string> LoadFromFiles(ICollection<string> filePaths) {
            Dictionary<string, string> files = new Dictionary<string, string>();
            if (filePaths == null) {
                return files;
            }
            foreach (string path in filePaths) {
                // FileShare.ReadWrite allows reading files that are still open for writing
                // elsewhere. Paths must be distinct, since Dictionary.Add throws on a repeated
                // key.
                using (StreamReader reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite), System.Text.Encoding.UTF8)) {
                    files.Add(path, reader.ReadToEnd());
                }
            }
            return files;
        }
        private static byte[] Compress(ICollection<string> filePaths) {
            if (filePaths == null) {
                return null;
            }
            using (MemoryStream memoryStream = new MemoryStream()) {
                using (ICSharpCode.SharpZipLib.Zip.ZipOutputStream zipStream = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(memoryStream)) {
                    // Level 3 on the 0–9 scale trades size for speed. Each entry stores the file's
                    // name, last write time and length.
                    zipStream.SetLevel(3);
                    FileInfo fileInfo;
                    ICSharpCode.SharpZipLib.Zip.ZipEntry newEntry;
                    byte[] buffer = new byte[4096];
                    foreach (string path in filePaths) {
                        fileInfo = new FileInfo(path);
                        newEntry = new ICSharpCode.SharpZipLib.Zip.ZipEntry(fileInfo.Name);
                        newEntry.DateTime = fileInfo.LastWriteTime;
                        newEntry.Size = fileInfo.Length;
                        zipStream.PutNextEntry(newEntry);
                        using (StreamReader reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite), System.Text.Encoding.UTF8)) {
                            // The raw bytes of BaseStream are copied, so the UTF-8 reader does no
                            // decoding here.
                            ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(reader.BaseStream, zipStream, buffer);
                        }
                        zipStream.CloseEntry();
                    }
                    // Closing the zip stream writes the archive's central directory. IsStreamOwner
                    // = false stops that close from also closing memoryStream, which is read next.
                    zipStream.IsStreamOwner = false;
                    zipStream.Close();
                    memoryStream.Position = 0;
                    return memoryStream.ToArray();
                }
            }
        }
    }
}
