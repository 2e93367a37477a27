/*
 * Loads assets from Unity's Resources folder and reports each outcome through the per-path
 * delegates kept by AbstractAssetManager. Config.ResourceLoadType chooses between an asynchronous
 * coroutine and a direct synchronous load, and both routes end in DoCallDelegate, which turns a
 * null asset into a failure result.
 */
using System;
using System.Collections;
using Assets.Code.Enums;
using Assets.Code.Model;
using UnityEngine;

namespace Assets.Code.Managers.Assets
{
    internal class ResourcesManager : AbstractAssetManager
    {
        internal void LoadAssetFromResources<T>(string path, Action<LoadDataResult<T>> onDataLoadedDelegate) where T: UnityEngine.Object
        {
            // When the path already has an entry, the caller's delegate is only added and no new
            // load starts, so repeated requests for one path share a single load.
            if (dataLoadedEvents.ContainsKey(path))
            {
                AddDelegate<T>(path, onDataLoadedDelegate);
            }
            else
            {
                AddDelegate<T>(path, onDataLoadedDelegate);
                switch (Config.ResourceLoadType)
                {
                    case ResourceLoadType.ASYNCHRONOUS:
                        StartCoroutine(LoadAssetFromResourcesCoroutine<T>(path));
                        break;
                    case ResourceLoadType.SYNCHRONOUS:
                    // Any value other than ASYNCHRONOUS falls through to the synchronous load,
                    // which finishes before this method returns.
                    default:
                        LoadAssetFromResources<T>(path);
                        break;
                }
            }
        }   

        private IEnumerator LoadAssetFromResourcesCoroutine<T>(string path) where T : UnityEngine.Object
        {
            ResourceRequest request = Resources.LoadAsync<T>(path);
            yield return request;

            T asset = (T)request.asset;
            DoCallDelegate<T>(path, asset);
        }        

        private void LoadAssetFromResources<T>(string path) where T : UnityEngine.Object
        {
            T asset = Resources.Load<T>(path);
            DoCallDelegate<T>(path, asset);
        }

        private void DoCallDelegate<T>(string path, T asset) where T: UnityEngine.Object
        {
            if (asset == null)
            {
                CallDelegate<T>(path, null, false, "asset is null");
            }
            else
            {
                CallDelegate<T>(path, asset, true, null);
            }
        }
    }
}
