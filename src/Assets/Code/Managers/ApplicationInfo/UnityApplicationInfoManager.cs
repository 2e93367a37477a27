/*
 * Supplies the application id, name and version values from Config as virtual properties, which
 * AndroidApplicationInfoManager overrides to read from its added component.
 */
using System;
using UnityEngine;

namespace Assets.Code.Managers.ApplicationInfo
{
    public class UnityApplicationInfoManager : MonoBehaviour
    {
        public virtual string ApplicationId
        {
            get { return Config.ApplicationId; }
        }

        public virtual string ApplicationName
        {
            get { return Config.ApplicationName; }
        }

        public virtual int VersionCode
        {
            get { return Config.VersionCode; }
        }

        public virtual string VersionName
        {
            get { return Config.VersionName; }
        }
    }
}
