/*
 * Passes mail to a native Android sharing component that it adds to the same game object in Awake.
 * Only the recipient, subject, body and the single byte-array attachment are forwarded.
 */
using Assets.Code.Managers.Native.Android;
using Assets.Code.Utils;
using System.Collections.Generic;

namespace Assets.Code.Managers.Sharing
{
    public class AndroidSharingManager : AbstractSharingManager
    {
        private SharingManager nativeAndroidSharingManager;

        void Awake()
        {
            nativeAndroidSharingManager = gameObject.AddComponent<SharingManager>();
        }

        public override void SendMail(string to, string subject, string body, string attachmentFileName, byte[] attachmentByteArray, Dictionary<string, string> plainAttachmentsData)
        {
            // plainAttachmentsData is not passed on here.
            nativeAndroidSharingManager.SendMail(to, subject, body, attachmentFileName, attachmentByteArray);
        }
    }
}
