/*
 * Static front for timed callbacks and for formatting a remaining time. Task calls go to a
 * TimerManager component found on the object tagged "TimerManager". Until one is found, adds
 * return UNINITIALIZED_TASK_ID, removals do nothing and TimeFromStart reports zero.
 * RemainingTimeToString picks the largest period not above the time and prints it together with
 * the next smaller one. Period symbols are translated through Lockit on first use and cached until
 * ResetTranslations.
 */
using Assets.Code.Managers;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.Utils {
	public static class Timer {
		/// <summary>
		/// AddTask and AddSecondTask return this when no TimerManager is available, and
		/// IsTaskInitialized checks for it.
		/// </summary>
		public const int UNINITIALIZED_TASK_ID = -1;

		private static TimerManager timerManager;

		private const int YEAR = 31536000;
		private const int MONTH = 2592000;
		private const int DAY = 86400;
		private const int HOUR = 3600;
		private const int MINUTE = 60;
		private const int SECOND = 1;

		/// <summary>
		/// Ordered from largest to smallest. RemainingTimeToString relies on this order when it
		/// scans for a period and pairs it with the entry after it.
		/// </summary>
		private static readonly int[] PERIODS_IN_ORDER = new int[] { YEAR, MONTH, DAY, HOUR, MINUTE, SECOND };
		private static Dictionary<int, string> periodSymbols = new Dictionary<int, string> { { YEAR, "year.symbol" }, { MONTH, "month.symbol" }, { DAY, "day.symbol" }, { HOUR, "hour.symbol" }, { MINUTE, "minute.symbol" }, { SECOND, "second.symbol" } };
		private static Dictionary<int, string> periodSymbolsTranslated = new Dictionary<int, string>();
		/// <summary>
		/// ResetTranslations clears this, so the next formatted string reads every symbol from
		/// Lockit again.
		/// </summary>
		private static bool symbolsTranslated = false;

		public static void ResetTranslations() {
			symbolsTranslated = false;
		}

		public static int AddTask(Action action, float delay, bool repeat = false) {
			if(TimerManager != null)
				return TimerManager.AddTask(action, delay, repeat).id;
			return UNINITIALIZED_TASK_ID;
		}

		public static bool IsTaskInitialized(int taskId) {
			return !(taskId == UNINITIALIZED_TASK_ID);
		}

		public static void Setup() {
			FindTimerManager();
		}

		public static void RemoveTask(int taskId) {
			if(TimerManager != null)
				TimerManager.RemoveTask(taskId);
		}

		/// <summary>
		/// Schedules a task that repeats every SECOND, which is one unit of delay.
		/// </summary>
		public static int AddSecondTask(Action action) {
			if(TimerManager != null)
				return TimerManager.AddTask(action, SECOND, true).id;
			return UNINITIALIZED_TASK_ID;
		}

		/// <summary>
		/// While the field is null, each access looks the manager up again, so one that appears
		/// later is still found. Once found, it is cached.
		/// </summary>
		private static TimerManager TimerManager {
			get {
				if(timerManager == null)
					FindTimerManager();
				return timerManager;
			}
		}

		public static float TimeFromStart {
			get {
				return TimerManager != null ? TimerManager.CurrentTime : 0;
			}
		}

		public static string RemainingTimeToString(float remainingTime, bool includeSeconds = true) {
			int period = 0;
			// With includeSeconds false, the SECOND entry is dropped, so MINUTE becomes the last
			// and smallest period.
			var periods = new int[includeSeconds ? PERIODS_IN_ORDER.Length : (PERIODS_IN_ORDER.Length - 1)];
			Array.Copy(PERIODS_IN_ORDER, periods, periods.Length);
			// Find most useful period 
			while(period < periods.Length - 1 && remainingTime < periods[period]) {
				period++;
			}

			// E.g. 3700 stops at HOUR, which is not the last period, so it gives "1" plus the hour
			// symbol, then " 1" plus the minute symbol. Without seconds, 30 runs down to MINUTE,
			// the last period, and prints "0" plus the minute symbol.
			if(period == periods.Length - 1) {
				return GetTimeInPeriod(remainingTime, periods[period]);
			}

			return GetTimeInPeriods(remainingTime, periods[period], periods[period + 1]);
		}

		private static string GetTimeInPeriods(float time, int firstPeriod, int secondPeriod) {
			// Units below the second period are dropped, not rounded, so 3700 shows no seconds.
			return GetTimeInPeriod(time, firstPeriod) + " " + GetTimeInPeriod(time % firstPeriod, secondPeriod);
		}

		private static string GetTimeInPeriod(float time, int period) {
			return Mathf.Floor(time / period) + GetPeriodSymbol(period);
		}

		private static string GetPeriodSymbol(int period) {
			if(!symbolsTranslated) {
				TranslateSymbols();
			}
			if(periodSymbolsTranslated.ContainsKey(period)) {
				return periodSymbolsTranslated[period];
			} else {
				return "#error";
			}
		}

		private static void FindTimerManager() {
			GameObject obj = GameObject.FindGameObjectWithTag("TimerManager");
			if(obj != null) {
				timerManager = obj.GetComponent<TimerManager>();
			}
		}

		private static void TranslateSymbols() {
			// Rebuilds the whole cache from the keys of periodSymbols before marking it valid.
			periodSymbolsTranslated.Clear();
			foreach(var key in periodSymbols.Keys.ToArray()) {
				periodSymbolsTranslated[key] = Lockit.GetLockit((periodSymbols[key]));
			}
			symbolsTranslated = true;
		}
	}
}
