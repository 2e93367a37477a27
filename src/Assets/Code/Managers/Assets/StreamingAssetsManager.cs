/*
 * Loads files from the StreamingAssets location with Unity's WWW class and turns the download into
 * bytes, a Texture2D, text or an AudioClip for the caller. Each public method wraps its callback
 * in a lambda that reads the matching WWW property and builds a new LoadDataResult with the same
 * success flag, path and error. Requests for a path that already has registered delegates join
 * them instead of starting another download.
 */
using System;
using Assets.Code.Model;
using UnityEngine;
using Assets.Code.Utils;
using System.Collections;

namespace Assets.Code.Managers.Assets
{
    internal class StreamingAssetsManager : AbstractAssetManager
    {
        internal void LoadBytesFromStreamingAssets(string path, Action<LoadDataResult<byte[]>> onBytesLoadedDelegate)
        {
            LoadFromStreamingAssets(path, (LoadDataResult<WWW> result) => { onBytesLoadedDelegate(new LoadDataResult<byte[]>(result.isSuccess, result.data.bytes, result.path, result.error)); } );
        }

        internal void LoadTexture2DFromStreamingAssets(string path, Action<LoadDataResult<Texture2D>> onTexture2DLoadedDelegate)
        {
            LoadFromStreamingAssets(path, (LoadDataResult<WWW> result) => { onTexture2DLoadedDelegate(new LoadDataResult<Texture2D>(result.isSuccess, result.data.texture, result.path, result.error)); } );
        } 

        internal void LoadTextFromStreamingAssets(string path, Action<LoadDataResult<string>> onTextLoadedDelegate)
        {
            LoadFromStreamingAssets(path, (LoadDataResult<WWW> result) => { onTextLoadedDelegate(new LoadDataResult<string>(result.isSuccess, result.data.text, result.path, result.error)); } );
        }

        internal void LoadAudioClipFromStreamingAssets(string path, Action<LoadDataResult<AudioClip>> onAudioClipLoadedDelegate)
        {
            LoadFromStreamingAssets(path, (LoadDataResult<WWW> result) => { onAudioClipLoadedDelegate(new LoadDataResult<AudioClip>(result.isSuccess, result.data.GetAudioClip(), result.path, result.error)); } );
        }

        private void LoadFromStreamingAssets(string path, Action<LoadDataResult<WWW>> onWWWLoadedDelegate)
        {
            if (dataLoadedEvents.ContainsKey(path))
            {
                AddDelegate<WWW>(path, onWWWLoadedDelegate);
            }
            else
            {
                AddDelegate<WWW>(path, onWWWLoadedDelegate);
                StartCoroutine(LoadStreamingAssetsCoroutine(path));
            }
        }

        private IEnumerator LoadStreamingAssetsCoroutine(string path)
        {
            // The URL is the platform's StreamingAssets URL, a slash and the relative path; the
            // using block disposes the WWW once the CallDelegate call inside it returns.
            using (WWW www = new WWW(PlatformCapabilities.StreamingAssetsUrl + "/" + path))
            {
                yield return www;

                // A non-empty error marks failure, but the WWW is still passed along, so the
                // wrappers above read its properties on the failure path too.
                if (!string.IsNullOrEmpty(www.error))
                {
                    CallDelegate<WWW>(path, www, false, www.error);
                }
                else
                {
                    CallDelegate<WWW>(path, www, true, null);
                }
            }
        }
    }
}
