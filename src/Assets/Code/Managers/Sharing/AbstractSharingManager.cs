/*
 * Base MonoBehaviour for platform-specific mail sending; each subclass decides what it does with
 * the attachment arguments.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.Managers.Sharing {
    public abstract class AbstractSharingManager : MonoBehaviour {
        public abstract void SendMail(string to, string subject, string body, string compressedAttachmentFileName, byte[] compressedAttachmentByteArray, Dictionary<string, string> plainAttachmentsData);
    }
}
