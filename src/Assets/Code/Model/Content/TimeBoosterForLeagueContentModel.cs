/*
 * Describes an item that refers to a booster parameter set by id, keeping only that id beside the
 * base item id.
 */
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Proto.Content;
namespace Assets.Code.Model.Content
{
    public class TimeBoosterForLeagueContentModel : ItemContentModel
    {
        public string ParamsId { get; private set; }

        public TimeBoosterForLeagueContentModel(BoosterParamsRefMsg msg)
            : base(msg.id)
        {
            ParamsId = msg.paramsId;
        }
    }
}
