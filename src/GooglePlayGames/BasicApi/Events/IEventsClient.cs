/*
 * Fetches game events, either all of them or one by id, from the cache or the network, with
 * results delivered through callbacks; it can also increment an event by a number of steps.
 */
using System;
using System.Collections.Generic;
using GooglePlayGames.BasicApi;

namespace GooglePlayGames.BasicApi.Events
{

    public interface IEventsClient
    {
        void FetchAllEvents(DataSource source, Action<ResponseStatus, List<IEvent> >
            callback);
        void FetchEvent(DataSource source, string eventId,
            Action<ResponseStatus, IEvent> callback);
        /// <summary>
        /// The step count is unsigned, so a negative increment cannot be passed.
        /// </summary>
        void IncrementEvent(string eventId, uint stepsToIncrement);
    }
}
