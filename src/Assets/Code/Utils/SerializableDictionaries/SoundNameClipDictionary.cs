/*
 * Serializable dictionary type mapping SoundName values to audio clips, with both generic
 * arguments fixed.
 */
using Assets.Code.Enums;
using System;
using UnityEngine;

namespace Assets.Code.Utils.SerializableDictionaries
{
    [Serializable]
    public class SoundNameClipDictionary : SerializableDictionary<SoundName, AudioClip>
    {
    }
}
