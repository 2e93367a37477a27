using Assets.Code.Enums;
using Assets.Code.Managers.LockFeature;

namespace Assets.Code.Utils
{
    public static class LockFeatureTypeExtensions
    {
        public static LockFeatureModel GetLockModel(this LockFeatureType type)
        {
            return Game.Instance.LockFeatureManager.GetLockModel(type);
        }
    }
}
