/*
 * Concrete non-generic subclass that lets Unity serialize a map from LockItemType to GameObject.
 */
using Assets.Code.Model.Player;
using UnityEngine;

namespace Assets.Code.Utils.SerializableDictionaries
{
    [System.Serializable]
    public class LockTypeGameObjectDictionary : SerializableDictionary<LockItemType, GameObject>
    {
    }
}
