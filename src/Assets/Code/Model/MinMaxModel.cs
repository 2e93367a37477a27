/*
 * Holds a float range built from a message, from two values, or from another range scaled by an
 * amount. Add accumulates further scaled ranges, and Random draws a value within the range.
 */
using System;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils.Logging;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Assets.Code.Model
{
    public class MinMaxModel
    {
        private PackAmountElementContentModel packElement;
        private int amount;

        public MinMaxModel(MinMaxMsg minMaxMsg)
        {
            this.Min = minMaxMsg.min;
            this.Max = minMaxMsg.max;
        }

        public MinMaxModel(float min, float max)
        {
            this.Min = min;
            this.Max = max;
        }

        /// <summary>
        /// Scales both bounds: range 1 to 3 with amount 2 gives 2 to 6.
        /// </summary>
        public MinMaxModel(MinMaxModel minMaxModel, int amount)
        {
            this.Min = minMaxModel.Min * amount;
            this.Max = minMaxModel.Max * amount;
        }

        public float Random()
        {
            // Uses the float overload of UnityEngine.Random.Range, so the result is a float
            // between Min and Max.
            return UnityEngine.Random.Range(Min, Max);
        }

        public float Min { get; private set; }
        public float Max { get; private set; }

        /// <summary>
        /// Adds a scaled range to both bounds: 2 to 6 plus 0.5 to 1 times 4 gives 4 to 10.
        /// </summary>
        internal void Add(MinMaxModel minMaxModel, int amount)
        {
            Min += minMaxModel.Min * amount;
            Max += minMaxModel.Max * amount;
        }
    }
}
