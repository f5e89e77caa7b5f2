namespace GooglePlayGames.BasicApi.SavedGame
{
    // <summary> Describes the result of a UI operation </summary>
    public enum SelectUIStatus
    {
        // <summary> A user picked a saved game in the UI</summary>
        SavedGameSelected = 1,
        // <summary> A user hit cancel in the UI.</summary>
        UserClosedUI = 2,
        // <summary> There was an internal error of an unexpected kind.</summary>
        InternalError = -1,
        // <summary> The operation timed out</summary>
        TimeoutError = -2,
        // <summary> There was an authentication error.</summary>
        AuthenticationError = -3,
        // <summary> The call made without enough information</summary>
        BadInputError = -4
    }
}
