/*
 * Overrides the application id, name and version values with those read from an
 * ApplicationInfoManager component that Awake adds to the same GameObject. The properties can
 * therefore only be read after Awake has run.
 */
using Assets.Code.Managers.Native.Android;
using System;
using UnityEngine;

namespace Assets.Code.Managers.ApplicationInfo
{
    public class AndroidApplicationInfoManager : UnityApplicationInfoManager
    {
        private ApplicationInfoManager applicationInfoManager;

        public override string ApplicationId
        {
            get { return applicationInfoManager.ApplicationId; }
        }

        public override string ApplicationName
        {
            get { return applicationInfoManager.ApplicationName; }
        }

        public override int VersionCode
        {
            get { return applicationInfoManager.VersionCode; }
        }

        public override string VersionName
        {
            get { return applicationInfoManager.VersionName; }
        }

        private void Awake()
        {
            applicationInfoManager = gameObject.AddComponent<ApplicationInfoManager>();
        }
    }
}
