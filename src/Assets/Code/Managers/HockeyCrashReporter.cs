/*
 * Sends a CrashReport as a multipart upload to a crash-collection endpoint built from
 * Config.HockeyAppId. SendReport starts a coroutine that builds a plain-text log of key: value
 * header lines, the report source and the stack trace. It attaches that log together with the
 * session log and posts the form. It then passes true to the callback only when the request
 * finishes with no error.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.Managers
{
    public class HockeyCrashReporter : MonoBehaviour, ICrashReporter
    {
        private static readonly string ENDPOINT_URL_TEMPLATE = "https://rink.hockeyapp.net/api/2/apps/{0}/crashes/upload";
        private string endpointUrl;

        private void Awake()
        {
            endpointUrl = string.Format(ENDPOINT_URL_TEMPLATE, Config.HockeyAppId);
        }

        public void SendReport(CrashReport crashReport, Action<bool> onComplete)
        {
            StartCoroutine(DoSendReport(crashReport, onComplete));
        }

        private IEnumerator DoSendReport(CrashReport crashReport, Action<bool> onCompleted)
        {
            WWWForm form = new WWWForm();

            string headers = string.Empty;

            headers += "Package: " + Config.ApplicationId + "\n";
            headers += "Version Code: " + crashReport.versionCode + "\n";
            headers += "Version Name: " + crashReport.versionName + "\n";
            headers += "OS: " + crashReport.operatingSystem + "\n";
            headers += "Model: " + crashReport.deviceModel + "\n";
            headers += "Name: " + crashReport.deviceName + "\n";
            // The {} placeholder is replaced by GMT after formatting, so the zone reads as GMT
            // followed by the offset.
            headers += "Date: " + DateTime.FromBinary(
                                            crashReport.dateTime).
                                            ToString("ddd MMM dd HH:mm:ss {}zzzz yyyy").
                                            Replace("{}", "GMT") + "\n";

            // The player id goes into both the text header and the userID field, and only when it
            // is known.
            if(crashReport.playerId != null)
            {
                headers += "PlayerId: " + crashReport.playerId + "\n";
                form.AddField("userID", crashReport.playerId);
            }
                

            string formattedStackTrace = string.Empty;
            // Each non-empty trace line gets an "  at " prefix, so a trace "A\nB\n" becomes the
            // two lines "  at A" and "  at B".
            string[] stacktraceLines = crashReport.stackTrace.Split('\n');
            foreach (var stackTraceLine in stacktraceLines)
            {
                if (stackTraceLine.Length > 0)
                    formattedStackTrace += "  at " + stackTraceLine + "\n";
            }

            // Blank lines separate the header block from the source and trace.
            var log = "\n" + headers + "\n" + "\n" + crashReport.source + "\n" + formattedStackTrace;

            form.AddBinaryData("log", Encoding.UTF8.GetBytes(log), crashReport.id, "text/plain");
            form.AddBinaryData("attachment0", Encoding.UTF8.GetBytes(crashReport.log), "session.log", "text/plain");

			// The multipart Content-Type is copied with its quote characters removed and passed as
			// an explicit request header.
			var lContent = form.headers["Content-Type"].ToString();
       	  	lContent = lContent.Replace("\"", "");
			
			var lHeaders = new Dictionary<string, string>();
			lHeaders.Add("Content-Type", lContent);
			
            using (WWW www = new WWW(endpointUrl, form.data, lHeaders))
            {
                yield return www;

                // Success means a null or empty error string; the callback runs once per request.
                onCompleted(string.IsNullOrEmpty (www.error) );
            }
        }
    }
}
