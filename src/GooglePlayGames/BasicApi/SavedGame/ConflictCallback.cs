namespace GooglePlayGames.BasicApi.SavedGame
{
    // <summary>
    // Callback for manual conflict resolution.
    // </summary>
    public delegate void ConflictCallback(
        IConflictResolver resolver, ISavedGameMetadata original, byte[] originalData,
        ISavedGameMetadata unmerged, byte[] unmergedData);

    // <summary>
    // Describes how to automatically resolve a conflicting save.
    // </summary>
    public enum ConflictResolutionStrategy
    {
        // <summary> Resolve the metadata conflict if possible, but fail if the data
        // has changed in both the cloud and locally.  Metadata is resolved by
        // using the longest playtime. </summary>
        UseLongestPlaytime = 0,
        // <summary> Resolve the metadata conflict using the snapshot which the
        // conflict is based on. </summary>
        UseOriginal = 1,
        // <summary> Resolve the metadata conflict by using the locally created
        // snapshot that is in conflict. </summary>
        UseUnmerged = 2
    }
}
