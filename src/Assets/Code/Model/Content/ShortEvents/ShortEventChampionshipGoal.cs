/*
 * Adds a place range to an event goal and registers the {eg_place}, {eg_place.min} and
 * {eg_place.max} placeholders that read it.
 */
using Assets.Code.Model.Proto.Content;
using System.Collections.Generic;

namespace Assets.Code.Model.Content.ShortEvents
{
    public class ShortEventChampionshipGoal : ShortEventGoal
    {
        public ShortEventChampionshipGoal(string targetId, string targetType, EventChampionshipGoalMsg proto, List<EventConditionMsg> conditions)
            : base(proto.id, targetId, targetType, proto.translationId, proto.points, proto.limit, conditions)
        {
            this.Place = new MinMaxModel(proto.place);

            // The lambdas read Place at translation time, so a range of 1 to 10 renders {eg_place}
            // as 1-10.
            this.transformer.Add("{eg_place}", () => { return this.Place.Min + "-" + this.Place.Max; });
            this.transformer.Add("{eg_place.min}", () => { return this.Place.Min.ToString(); });
            this.transformer.Add("{eg_place.max}", () => { return this.Place.Max.ToString(); });
        }

        /// <summary>
        /// The copy shares the original's Place and registers the placeholders again, because its
        /// transformer is a new, empty instance belonging to the copy.
        /// </summary>
        private ShortEventChampionshipGoal(ShortEventChampionshipGoal other)
            : base(other)
        {
            this.Place = other.Place;

            this.transformer.Add("{eg_place}", () => { return this.Place.Min + "-" + this.Place.Max; });
            this.transformer.Add("{eg_place.min}", () => { return this.Place.Min.ToString(); });
            this.transformer.Add("{eg_place.max}", () => { return this.Place.Max.ToString(); });
        }

        public MinMaxModel Place { get; private set; }
    }
}
