/*
 * Logs a debug message only; no mail is composed or sent on this platform.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.Managers.Sharing {
    public class IosSharingManager : AbstractSharingManager {
        public override void SendMail(string to, string subject, string body, string attachmentFileName, byte[] attachmentByteArray, Dictionary<string, string> plainAttachmentsData) {
            Debug.Log("sending mail on ios");
        }
    }
}
