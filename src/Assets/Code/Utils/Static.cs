/*
 * Wraps lookups of rarity colors and of size, rarity and name-holder sprites in static methods
 * that forward to a StaticManager component found on the object tagged STATIC_MANAGER. When no
 * such object or component is found, color lookups return white and sprite lookups return null
 * instead of throwing.
 */
using Assets.Code.Enums;
using Assets.Code.Managers;
using UnityEngine;

namespace Assets.Code.Utils
{
    public static class Static
    {
        public static Color GetFishRarityColor(FishRarity fishRarity)
        {
            if (StaticManager != null)
                return StaticManager.GetFishRarityColor(fishRarity);
            return Color.white;
        }

        public static Color GetLureRarityColor(LureRarity lureRarity)
        {
            if (StaticManager != null)
                return StaticManager.GetLureRarityColor(lureRarity);
            return Color.white;
        }

        public static Sprite GetFishSizeSprite(FishSize fishSize)
        {
            if (StaticManager != null)
                return StaticManager.GetFishSizeSprite(fishSize);
            return null;
        }

        public static Sprite GetLureRaritySprite(LureRarity lureRarity)
        {
            if (StaticManager != null)
                return StaticManager.GetLureRaritySprite(lureRarity);
            return null;
        }

        public static Sprite GetLureNameHolderSprite(LureRarity lureRarity)
        {
            if (StaticManager != null)
                return StaticManager.GetLureNameHolderSprite(lureRarity);
            return null;
        }

        #region Where are things

        /// <summary>
        /// Cached result of the tag lookup; while it stays null, every access to StaticManager
        /// repeats the scene search, so a missing manager costs one search per call.
        /// </summary>
        private static StaticManager staticManager;
        private static StaticManager StaticManager
        {
            get
            {
                if (staticManager == null)
                {
                    var staticManagerHolder = GameObject.FindGameObjectWithTag(Tags.STATIC_MANAGER);

                    // If the tagged object exists but lacks the component, GetComponent leaves the
                    // cache null and the next access searches again.
                    if (staticManagerHolder != null)
                        staticManager = staticManagerHolder.GetComponent<StaticManager>();
                }

                return staticManager;
            }
        }

        #endregion
    }
}
