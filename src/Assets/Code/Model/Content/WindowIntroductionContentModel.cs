/*
 * Holds a window introduction entry: its id, a character asset bundle entry and a translation id,
 * all copied from the message.
 */
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
    public class WindowIntroductionContentModel
    {
        public string Id { get; private set; }
        public AssetBundleEntryModel Character { get; private set; }
        public string TranslationId { get; private set; }

        public WindowIntroductionContentModel(WindowIntroductionMsg msg)
        {
            Id = msg.id;
            Character = AssetBundleEntryModel.Create(msg.character);
            TranslationId = msg.translationId;
        }
    }
}
