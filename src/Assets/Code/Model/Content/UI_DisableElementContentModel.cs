/*
 * Holds a UI element id together with the minimum level and minimum fish caught values read from
 * its content message.
 */
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
    public class UI_DisableElementContentModel
    {
        public string Id { get; private set; }
        public int MinLevel { get; private set; }
        public int MinFishCaught { get; private set; }

        public UI_DisableElementContentModel(UI_DisableMsg msg)
        {
            Id = msg.id;
            MinLevel = msg.minLevel;
            MinFishCaught = msg.minFishCaught;
        }
    }
}
