/*
 * Plays back a piecewise-linear chart of fish force over time. Time runs forward through the chart
 * on even cycles and backward on odd ones, so the force swings back and forth without a jump. The
 * current chart segment is cached and moved step by step, which assumes ascending chart times.
 * GetNormalizedForce scales the force by the chart's extreme values.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Model.Proto;
using Assets.Code.Utils.Logging;
using UnityEngine;

namespace Assets.Code.Model.Minigame
{
    class AggressionChartModel
    {
        private const string TAG = "AggressionChartModel";

        private FishAggression[] fishAggression;
        private float cycleTime;
        /// <summary>
        /// Index of the end point of the current segment; it starts at 1, the first segment.
        /// </summary>
        private int forceIntervalIndex = 1;

        private FishAggression forceIntervalBegin;
        private FishAggression forceIntervalEnd;

        /// <summary>
        /// Both extremes start at 0, so minAggression is never above 0 and maxAggression never
        /// below 0.
        /// </summary>
        private float minAggression;
        private float maxAggression;

        public AggressionChartModel(List<FishAggression> fishAggression)
        {
            // Fewer than two points cannot form a segment to interpolate.
            if (fishAggression.Count < 2)
            {
                throw new Exception("Length of fish agression chart must be at least 2");
            }
            if (fishAggression[0].time > 0)
            {
                Log.Warning(null, TAG, "Agression chart doesn't start at time 0.0");
                // Adds a starting point at time 0 with the first force, so the chart is flat up to
                // its first listed time; this changes the caller's list.
                fishAggression.Insert(0, new FishAggression() { time = 0, force = fishAggression[0].force });
            }
            this.fishAggression = fishAggression.ToArray();
            // One pass of the chart lasts until its last point's time.
            this.cycleTime = fishAggression[fishAggression.Count - 1].time;
            SetCurrentForceIntervalBounds();
            SetMinAndMaxAggression();
        }

        private void SetCurrentForceIntervalBounds()
        {
            forceIntervalBegin = fishAggression[forceIntervalIndex - 1];
            forceIntervalEnd = fishAggression[forceIntervalIndex];
        }

        private void SetMinAndMaxAggression()
        {
            for (int index = 0; index < fishAggression.Length; index++)
            {
                minAggression = Mathf.Min(minAggression, fishAggression[index].force);
                maxAggression = Mathf.Max(maxAggression, fishAggression[index].force);
            }
        }

        /// <summary>
        /// For a chart at times 0, 2, 4 with forces 0, 10, 0 (cycle 4), time 5 is in odd cycle 1,
        /// so timeLeft 1 mirrors to 3, the segment moves to 2..4 and the force is Lerp(10, 0, 0.5)
        /// = 5.
        /// </summary>
        public float GetForce(float time)
        {
            int cycleCount = (int)Math.Floor(time / cycleTime);
            float timeLeft = time % cycleTime;
            if (cycleCount % 2 == 1)
                timeLeft = cycleTime - timeLeft;
            // The segment is searched again only when timeLeft lies outside the cached one, so
            // nearby times reuse it.
            if (timeLeft > forceIntervalEnd.time || timeLeft < forceIntervalBegin.time)
            {
                // Moves forward while the segment end lies before timeLeft, otherwise backward
                // while the segment start lies after it.
                if (fishAggression[forceIntervalIndex].time < timeLeft)
                    do
                    {
                        forceIntervalIndex++;
                    } while (fishAggression[forceIntervalIndex].time < timeLeft);
                else
                    do
                    {
                        forceIntervalIndex--;
                    } while (fishAggression[forceIntervalIndex - 1].time > timeLeft);
                SetCurrentForceIntervalBounds();
            }
            return Mathf.Lerp(forceIntervalBegin.force, forceIntervalEnd.force, (timeLeft - forceIntervalBegin.time) / (forceIntervalEnd.time - forceIntervalBegin.time));
        }

        public float GetNormalizedForce(float time)
        {
            float aggression = GetForce(time);
            // Positive force divided by maxAggression and negative force by minAggression give a
            // value from -1 to 1 with the sign kept: force -2 with minimum -4 gives -0.5.
            if (aggression >= 0)
                return aggression / maxAggression;
            else
                return -aggression / minAggression;
        }
    }
}
