/*
 * Declares a short event's content: an id, a title, a difficulty, a list of baskets, whether it is
 * tied to a fishery or scheduled, and a priority for showing it.
 */
using System.Collections.Generic;
using Assets.Code.Enums;

namespace Assets.Code.Model.Content.ShortEvents
{
    public interface EventContentModel
    {
        string Id { get; }
        string Title { get; }
        int Difficulty { get; }

        List<ShortEventBasket> Baskets { get; }
        InGameEventType Type { get; }
        int ShowPriority { get; }
    }
}
