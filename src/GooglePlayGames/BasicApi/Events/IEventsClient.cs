/*
 * Events client: fetch all events, or one by id, from the chosen DataSource, each answered by a
 * callback with a ResponseStatus; increment an event by a uint step count, which rules out
 * negative steps.
 */
using System;
using GooglePlayGames.BasicApi;
using System.Collections.Generic;

namespace GooglePlayGames.BasicApi.Events
{
	public interface IEventsClient
	{
		void FetchAllEvents(DataSource source, global::System.Action<ResponseStatus, global::System.Collections.Generic.List<IEvent>> callback);
		
		void FetchEvent(DataSource source, string eventId, global::System.Action<ResponseStatus, IEvent> callback);
		
		void IncrementEvent(string eventId, uint stepsToIncrement);
	}
}
