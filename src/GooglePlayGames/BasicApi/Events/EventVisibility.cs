namespace GooglePlayGames.BasicApi.Events
{
    // <summary>
    // The visibility of the event in the game.
    // </summary>
    public enum EventVisibility
    {
        // <summary>
        // The event is not visible in the game.
        // </summary>
        Hidden = 1,
        // <summary>
        // The event is visible in the game.
        // </summary>
        Revealed = 2,
    }
}
