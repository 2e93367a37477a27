/*
 * Shows a boss in a quest slot with its name, its large fish icon and a state that is
 * BOSS_ACHIEVED when caught and BOSS_LOCKED otherwise. MarkDisabled forces the locked state
 * regardless of whether the boss was caught.
 */
namespace Assets.Code.View.Elements
{
    using Assets.Code.Gui.StateSwitches;
    using Assets.Code.Model.Player;
    using Assets.Code.Utils;
    using Dallato;
    using UnityEngine;
    using Assets.Code.Gui.AssetBundleObjects;

    public class BossQuestInfo : MonoBehaviour
    {
        [SerializeField]
        private TextContent bossName;

        [SerializeField]
        private AssetBundleSpriteQuadContent[] bossIcons;

        [SerializeField]
        private BossSlotStateSwitch stateSwitch;

        public void Setup(FisheryModel fisheryModel, BossDataModel boss)
        {
            this.bossName.Text = boss.Fish.TranslationId;
            // Every icon in the array gets the same sprite, so several renderers can show the boss
            // at once.
            foreach (AssetBundleSpriteQuadContent icon in this.bossIcons)
            {
                icon.AssetBundleEntryModel = boss.Fish.LargeIcon;
            }

            if (boss.IsCaught)
            {
                this.stateSwitch.Switch(BossSlotStateSwitch.State.BOSS_ACHIEVED);
            }
            else
            {
                this.stateSwitch.Switch(BossSlotStateSwitch.State.BOSS_LOCKED);
            }
        }

        public void MarkDisabled()
        {
            this.stateSwitch.Switch(BossSlotStateSwitch.State.BOSS_LOCKED);
        }
    }
}
