/*
 * Pairs one lockable feature's lock flag with its content entry, and exposes that entry's unlock
 * level, hint and ID read-only.
 */
using Assets.Code.Model;
using Assets.Code.Model.Content;

namespace Assets.Code.Managers.LockFeature
{
    public class LockFeatureModel : BaseUpdatableModel
    {
        bool locked;

        LockFeatureContentModel contentItem;

        public LockFeatureModel(LockFeatureContentModel contentItem, bool locked)
        {
            Locked = locked;
            this.contentItem = contentItem;
        }

        public bool Locked
        {
            get { return locked; }
            // Writes through the base class's UpdateValue rather than a plain field assignment,
            // and the constructor also goes through this setter.
            set { UpdateValue(ref locked, value); }
        }

        public int UnlockLevel
        {
            get { return contentItem.UnlockLevel; }
        }

        public string Hint
        {
            get { return contentItem.Hint; }
        }

        public string Id
        {
            get { return contentItem.Id; }
        }
    }
}
