/*
 * Tracks which game features are locked for the player. The profile reply marks the listed
 * features locked through InitData, and an UnlockedFeatureMessage from the server clears the flag.
 * GetLockModel creates models on demand and starts them unlocked, so any feature the server never
 * names reads as unlocked.
 */
using System.Collections.Generic;
using System;
using Assets.Code.Enums;
using Assets.Code.Managers.LockFeature;
using Assets.Code.Managers.Network;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
namespace Assets.Code.Managers
{
    public class LockFeatureManager : AbstractGameManager
    {
        Dictionary<LockFeatureType, LockFeatureModel> lockedFeatures = new Dictionary<LockFeatureType, LockFeatureModel>();

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            // Handlers are registered only here, so the dictionary stays empty until the game has
            // started and the profile has arrived.
            ResponseListener<UnlockedFeatureMessage>.ResponseAfterPlayerInit(OnUnlockedFeatureMessage, Game.PlayerManager, Game.ConnectionManager);
            Game.PlayerManager.initData += InitData;
        }

        void OnUnlockedFeatureMessage(UnlockedFeatureMessage obj)
        {
            // ToContentModel maps the network enum to LockFeatureType before the lookup.
            GetLockModel(obj.type.ToContentModel()).Locked = false;
        }

        void InitData(MyProfileReply myProfileReply)
        {
            myProfileReply.lockedFeatures.ForEach(
                (LockedFeatureType type) =>
                {
                    MarkLocked(type);
                }
            );
        }

        void MarkLocked(LockedFeatureType type)
        {
            GetLockModel(type.ToContentModel()).Locked = true;
        }

        internal LockFeatureModel GetLockModel(LockFeatureType type)
        {
            // Adds a model the first time a type is requested, starting unlocked.
            if (!lockedFeatures.ContainsKey(type))
                lockedFeatures.Add(type, new LockFeatureModel(Content.GetLockedFeature(type), false));
            return lockedFeatures[type];
        }

        public LockFeatureModel GetLockModel(string id)
        {
            LockFeatureType type = GetLockType(id);
            return GetLockModel(type);
        }

        public bool IsLocked(string id)
        {
            // Any exception, including an ID that names no LockFeatureType, yields false, so
            // unknown features count as unlocked.
            try
            {
                LockFeatureModel model = GetLockModel(id);
                return model.Locked;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool HasLockFeature(string id)
        {
            try
            {
                GetLockType(id);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static LockFeatureType GetLockType(string id)
        {
            // The ID is upper-cased and parsed as an enum name, so "abc" is looked up as ABC.
            // Enum.Parse throws when no name matches, and the two public callers above catch that.
            return (LockFeatureType)Enum.Parse(typeof(LockFeatureType), id.ToUpperInvariant());
        }
    }
}
