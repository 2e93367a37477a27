/*
 * Serves colors and sprites for fish and lure rarities and fish sizes from dictionaries serialized
 * on the component, so their values are set in the Unity editor rather than in code. Each getter
 * is a direct indexer lookup into one dictionary keyed by the enum it takes.
 */
using Assets.Code.Enums;
using Assets.Code.Utils.SerializableDictionaries;
using UnityEngine;

namespace Assets.Code.Managers
{
    public class StaticManager : AbstractGameManager
    {

        [SerializeField]
        FishRarityColorDictionary fishRarityColors = new FishRarityColorDictionary ();

        [SerializeField]
        LureRarityColorDictionary lureRarityColors = new LureRarityColorDictionary ();

        [SerializeField]
        FishSizeSpriteDictionary fishSizeSprites = new FishSizeSpriteDictionary ();

        [SerializeField]
        LureRaritySpriteDictionary lureRaritySprites = new LureRaritySpriteDictionary ();
        
        /// <summary>
        /// Uses the same dictionary type as lureRaritySprites but holds a separate set of sprites,
        /// read by GetLureNameHolderSprite.
        /// </summary>
        [SerializeField]
        LureRaritySpriteDictionary lureNameHolderSprites = new LureRaritySpriteDictionary();

        public Color GetFishRarityColor (FishRarity fishRarity)
        {
            return fishRarityColors[fishRarity];
        }

        public Color GetLureRarityColor (LureRarity lureRarity)
        {
            return lureRarityColors[lureRarity];
        }

        public Sprite GetFishSizeSprite (FishSize fishSize)
        {
            return fishSizeSprites[fishSize];
        }

        public Sprite GetLureRaritySprite (LureRarity lureRarity)
        {
            return lureRaritySprites[lureRarity];
        }

        public Sprite GetLureNameHolderSprite(LureRarity lureRarity)
        {
            return lureNameHolderSprites[lureRarity];
        }
    }
}
