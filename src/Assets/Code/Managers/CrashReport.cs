/*
 * Plain data record of one error report, filled by CrashManager, saved to disk and read by the
 * crash reporter; dateTime holds DateTime.ToBinary output.
 */
using System;
using UnityEngine;

namespace Assets.Code.Managers
{
    public class CrashReport
    {
        public string id;
        public string source;
        public string stackTrace;
        public string type;

        public string versionName;
        public int versionCode;
        public int configIndex;
        public long dateTime;

        public string deviceName;
        public string deviceModel;
        public String operatingSystem;
        public string playerId;

        public string log;
    }
}
