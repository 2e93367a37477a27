/*
 * Stores a point in time on the Timer.TimeFromStart clock and reports how long remains until it
 * and whether it has passed.
 */
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.Model
{
	public class TimeModel
	{
		float timestamp;

		private TimeModel(float timestamp)
		{
			this.timestamp = timestamp;
		}

		public static TimeModel FromTimestamp(float timestamp)
		{
			return new TimeModel(timestamp);
		}

		public static TimeModel FromSecondsFromNow(float time)
		{
			// Example: at TimeFromStart 100 with time 30, the timestamp is 130. TimeToEnd then
			// reads 30 and drops to 0 once the clock passes 130.
			return new TimeModel(Timer.TimeFromStart + time);
		}

		public static TimeModel FromSecondsFromNowPast(float time)
		{
			// Subtracts instead, so for a positive time the result is already finished.
			return new TimeModel(Timer.TimeFromStart - time);
		}

		public float TimeToEnd
		{
			get
			{
				return Mathf.Max(0.0f, timestamp - Timer.TimeFromStart);
			}
		}

		public float Timestamp
		{
			get
			{
				return timestamp;
			}
		}

		public bool IsFinished
		{
			get
			{
				// The comparison is strict, so at exactly the timestamp TimeToEnd is 0 but
				// IsFinished is still false.
				return Timer.TimeFromStart > timestamp;
			}
		}
	}
}
