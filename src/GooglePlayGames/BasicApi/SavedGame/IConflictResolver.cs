namespace GooglePlayGames.BasicApi.SavedGame
{
    // <summary>
    // Resolves a conflict between two saved games by choosing one of them.
    // </summary>
    public interface IConflictResolver
    {
        /// <summary>
        /// Pass one of the two metadata objects handed to ConflictCallback, since the resolver
        /// chooses between them.
        /// </summary>
        void ChooseMetadata(ISavedGameMetadata chosenMetadata);
    }
}
