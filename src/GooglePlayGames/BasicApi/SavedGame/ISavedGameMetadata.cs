using System;

namespace GooglePlayGames.BasicApi.SavedGame
{
    // <summary>
    // An interface for information about a saved game object.
    // </summary>
    public interface ISavedGameMetadata
    {
        // <summary> If true, the saved game is open. </summary>
        bool IsOpen { get; }
        // <summary> Name of the saved game. </summary>
        string Filename { get; }
        // <summary> Description of the saved game displayed
        // in the selection UI.</summary>
        string Description { get; }
        // <summary> If the saved game has an image, this will be the URL
        // to the image. </summary>
        string CoverImageURL { get; }
        // <summary> The total time the game has been played. </summary>
        TimeSpan TotalTimePlayed { get; }
        // <summary > The last time this game was modified </summary>
        DateTime LastModifiedTimestamp { get; }
    }
}
