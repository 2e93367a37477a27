/*
 * Signature for reporting a double progress value for an id, with a bool result callback.
 */
using System;

namespace GooglePlayGames
{
	internal delegate void ReportProgress(string id, double progress, global::System.Action<bool> callback);
}
