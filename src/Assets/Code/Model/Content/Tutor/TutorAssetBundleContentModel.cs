/*
 * Wraps a tutor character's asset bundle entries as an icon item, passing the character id as both
 * of the first two base arguments.
 */
using Assets.Code.Model.Proto.Content;
using Assets.Code.Model.Content.Item;

namespace Assets.Code.Model.Content.Tutor
{
    public class TutorAssetBundleContentModel : IconItemContentModel
    {
        public TutorAssetBundleContentModel(CharactersAssetsMsg character)
            : base(character.id, character.id, character.smallVersionAssetBundleEntry, character.largeVersionAssetBundleEntry)
        {
        }
    }
}
