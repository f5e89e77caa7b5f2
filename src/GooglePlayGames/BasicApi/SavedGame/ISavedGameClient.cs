using GooglePlayGames.BasicApi;
using System;
using System.Collections.Generic;

namespace GooglePlayGames.BasicApi.SavedGame
{
    // <summary>
    // An interface to provide access to the saved games for a player on the
    // current device.  Most methods take callbacks to let the client know the
    // result of the operation and to allow the library to call back into the
    // game.
    // </summary>
    public interface ISavedGameClient
    {
        // <summary>
        // Open current saved game giving conflict resolution strategy.
        // It takes resolution strategy instead of a manual callback to
        // resolve conflict.
        // </summary>
        // <param name="filename"> The name of the saved game. </param>
        // <param name="source"> Where the data is read from. </param>
        // <param name="resolutionStrategy"> The strategy to use to resolve the
        // conflict.</param>
        // <param name="callback"> The callback to when the open operation
        // is complete.</param>
        void OpenWithAutomaticConflictResolution(string filename,
            DataSource source, ConflictResolutionStrategy resolutionStrategy,
            Action<SavedGameRequestStatus, ISavedGameMetadata> callback);

        // <summary>
        // Open current saved game using manual conflict resolution.
        // </summary>
        // <param name="filename"> The name of the saved game. </param>
        // <param name="source"> Where the data is read from. </param>
        // <param name="prefetchDataOnConflict"> This if conflict callback needs
        // data. Otherwise don't prefetch the data. </param>
        // <param name="conflictCallback"> The callback to call when there is a
        // conflict.</param>
        // <param name="completedCallback"> The callback to call when an open
        // operation is complete.</param>
        void OpenWithManualConflictResolution(string filename,
            DataSource source, bool prefetchDataOnConflict,
            ConflictCallback conflictCallback,
            Action<SavedGameRequestStatus, ISavedGameMetadata> completedCallback);

        /// <summary>
        /// The callback gets a status alongside the bytes. Success is the only positive
        /// SavedGameRequestStatus; every other value is a negative error code, so check the status
        /// before trusting the data. The metadata passed here describes which saved game to read.
        /// </summary>
        void ReadBinaryData(ISavedGameMetadata metadata,
            Action<SavedGameRequestStatus, byte[]> completedCallback);

        /// <summary>
        /// maxDisplayedSavedGames is unsigned, so it cannot be negative. In the callback, only
        /// SavedGameSelected carries a picked game. UserClosedUI is positive but means nothing was
        /// chosen, and negative values are errors. The two bool flags choose whether the create and
        /// delete options appear.
        /// </summary>
        void ShowSelectSavedGameUI(string uiTitle, uint maxDisplayedSavedGames,
            bool showCreateSaveUI, bool showDeleteSaveUI,
            Action<SelectUIStatus, ISavedGameMetadata> callback);

        // <summary>
        // Commits any update to the metadata and data to the cloud.
        // </summary>
        // <param name="metadata">The metadata to update, this must have
        // been opened with a matching Open call.</param>
        // <param name="updateForMetadata">The metadata updates.</param>
        // <param name="updatedBinaryData">Updated binary data.</param>
        // <param name="callback">The callback to call when the update is complete.
        // </param>
        void CommitUpdate(ISavedGameMetadata metadata, SavedGameMetadataUpdate
            updateForMetadata,
            byte[] updatedBinaryData, Action<SavedGameRequestStatus,
            ISavedGameMetadata> callback);

        /// <summary>
        /// Using DataSource.ReadCacheOrNetwork, the enum's default value, lets cached results serve
        /// the call. ReadNetworkOnly forces a fresh fetch. The list arrives in the callback
        /// alongside a SavedGameRequestStatus, so check it for Success before reading the list.
        /// </summary>
        void FetchAllSavedGames(DataSource source, Action<SavedGameRequestStatus,
            System.Collections.Generic.List<ISavedGameMetadata>> callback);

        // <summary>
        // Deletes the saved game with the matching name.  If this operation is
        // called when the game is open, it will be immediately closed and will
        // not be able to be updated until re-opened.
        // </summary>
        // <param name="metadata">The metadata of the game to delete.</param>
        void Delete(ISavedGameMetadata metadata);
    }
}
