namespace GooglePlayGames.BasicApi.Nearby
{
    // <summary> Status codes passed to callbacks in NearbyConnection.cs </summary>
    public enum InitializationStatus
    {
        /// <summary>
        /// Success is 0 and failures are positive, unlike SavedGameRequestStatus, where failures
        /// are negative.
        /// </summary>
        Success = 0,
        VersionUpdateRequired = 1,
        InternalError = 2,
    }
}
