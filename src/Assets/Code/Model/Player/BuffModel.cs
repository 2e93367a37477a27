/*
 * Wraps one buff content entry with the player's amount and two equip flags. Update takes the
 * amount and equippability from the server, while IsEquipped is set from outside, as
 * EquipmentModel does.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item.Buff;
using Assets.Code.Model.Item;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Player
{
    public class BuffModel : IconContentItemModel<BuffContentModel>
    {
        public BuffModel(BuffContentModel contentItem) : base(contentItem)
        {
        }

        public static BuffModel CreateFromContentModel(BuffContentModel contentItem, int amount = 0)
        {
            var buffmodel = new BuffModel(contentItem) {Amount = amount};
            return buffmodel;
        }

        public void Update(Buff buff)
        {
            Lock();
            // The amount is stored through an int cast, and both values change within one
            // Lock/Unlock pair.
            Amount = (int) buff.amount;
            IsEquippable = buff.equippable;
            Unlock();
        }

        public bool HasModifier()
        {
            // Every buff type except SONAR is treated as carrying a modifier.
            return Type != BuffType.SONAR;
        }

        public float Modifier
        {
            get { return contentItem.Modifier; }
        }

        public BuffType Type
        {
            get { return contentItem.Type; }
        }

        public bool IsEquipped
        {
            get { return isEquipped; }
            set { UpdateValue(ref isEquipped, value); }
        }

        public string ModifierTranslationId
        {
            get { return contentItem.ModifierTranslationId; }
        }

        public string HintTranslationId
        {
            get { return contentItem.HintTranslationId; }
        }

        public bool IsEquippable
        {
            get { return isEquippable; }
            set { UpdateValue(ref isEquippable, value); }
        }

        public string ModifierText
        {
            get { return contentItem.ModifierText; }
        }

        public string LockId
        {
            get { return contentItem.LockId; }
        }

        public bool AvailableInDuel
        {
            get { return contentItem.AvailableInDuel; }
        }

        /// <summary>
        /// The equip flags are the only state kept here; every other property reads straight from
        /// the content entry.
        /// </summary>
        private bool isEquipped;
        private bool isEquippable;
    }
}
