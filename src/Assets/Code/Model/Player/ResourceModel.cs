/*
 * Identifies a resource by its id string and adds nothing to GameObjectModel beyond its
 * constructor.
 */
using Assets.Code.Model.Item;

namespace Assets.Code.Model.Player
{
    public class ResourceModel : GameObjectModel
    {
        public ResourceModel(string id) : base(id)
        {
        }
    }
}
