namespace GooglePlayGames.BasicApi.SavedGame
{
    // <summary> Describes the result of an asynchronous call </summary>
    public enum SavedGameRequestStatus
    {
        // <summary> The operation was successful </summary>
        Success = 1,
        // <summary> The operation timed out</summary>
        TimeoutError = -1,
        // <summary> There was an internal error of an unexpected kind.</summary>
        InternalError = -2,
        // <summary> There was an authentication error.</summary>
        AuthenticationError = -3,
        // <summary> The call made without enough information</summary>
        BadInputError = -4
    }
}
