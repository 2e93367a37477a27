/*
 * Pairs window-introduction content with a show count from the server. TimesToShow starts at 0 and
 * changes only when Update receives a WindowIntroduction message. The other properties read
 * straight from the content.
 */
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model
{
    public class WindowIntroductionModel
    {
        public WindowIntroductionModel(WindowIntroductionContentModel content)
        {
            this.content = content;
        }

        public void Update(WindowIntroduction msg)
        {
            TimesToShow = msg.timesToShow;
        }

        public int TimesToShow { get; private set; }
        public string Id { get { return content.Id; } }
        public string TranslationId { get { return content.TranslationId; } }
        public AssetBundleEntryModel Character { get { return content.Character; } }

        private readonly WindowIntroductionContentModel content;
    }
}
