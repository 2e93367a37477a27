/*
 * Opens a mailto URL whose body is the caller's body followed by the plain attachments, which are
 * ordered by key and cut to fit a character budget. The compressed attachment arguments are not
 * used.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.Managers.Sharing {
    public class UnitySharingManager : AbstractSharingManager {
        private const string mailtoTemplate = "mailto:{0}?subject={1}&body={2}";
        private const string bodyLogEntryTemplate = "------ {0} ------- \n {1} \n ";
        private const int BODY_CHARS_LIMIT = 2000;

        public override void SendMail(string to, string subject, string body, string compressedAttachmentFileName, byte[] compressedAttachmentByteArray, Dictionary<string, string> plainAttachmentsData) {
            // Starts with a newline so the first entry begins on its own line.
            string plainAttachmentsBody = "\n";

            List<string> keys = plainAttachmentsData.Keys.ToList();

            // CompareTo on strings is culture-sensitive, so key order follows the current culture.
            keys.Sort((string s1, string s2) => { return s1.CompareTo(s2); });

            foreach (var key in keys)
            {
                plainAttachmentsBody += string.Format(bodyLogEntryTemplate, key, plainAttachmentsData[key]);
            }

            // Number of attachment characters to keep: with a 1500-character body and 800
            // characters of entries, min(800, 2000 - 1500) = 500; a body of 2000 characters or
            // more gives 0.
            int truncateFromIndex = System.Math.Max(0, System.Math.Min(plainAttachmentsBody.Length, BODY_CHARS_LIMIT - body.Length));

            // Keeps the last characters, so the earliest entries are dropped first; the two
            // leading newlines are added after the cut and are not counted against the limit.
            plainAttachmentsBody = "\n\n" + plainAttachmentsBody.Substring(plainAttachmentsBody.Length - truncateFromIndex);

            // Subject and body are percent-escaped, but the recipient is inserted as given.
            Application.OpenURL(string.Format(mailtoTemplate, to, escapeUrl(subject), escapeUrl(body + plainAttachmentsBody)));
        }

        private string escapeUrl(string url)
        {
            return System.Uri.EscapeDataString(url);
        }
    }
}
