/*
 * Hands a mail with one named attachment, given as raw bytes, to the Java-side sendMail method.
 */
namespace Assets.Code.Managers.Native.Android {
    public class SharingManager : Manager {
        public SharingManager()
            : base() {
        }
        public void SendMail(string to, string subject, string body, string attachmentFileName, byte[] attachmentByteArray) {
            this.androidJavaObject.Call("sendMail", new object[] { to, subject, body, attachmentFileName, attachmentByteArray });
        }
    }
}
