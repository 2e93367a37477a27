/*
 * Shows a level label coloured by lure rarity. A locked panel keeps its existing text and gets
 * only the colour.
 */
using Assets.Code.Enums;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class LevelPanel : MonoBehaviour
    {
        [SerializeField]
        private bool isLocked;
        [SerializeField]
        private TextContent levelText;

        public void Setup(int level, int maxLevel, LureRarity rarity)
        {
            if (!IsLocked)
                levelText.Text = level == maxLevel + 1 ? Lockit.GetLockit("maxLevel") : Lockit.GetLockit("level", level);
            
            levelText.Color = Static.GetLureRarityColor(rarity);
        }

        public bool IsLocked
        {
            get
            {
                return isLocked;
            }
            set
            {
                isLocked = value;
            }
        }
    }
}
