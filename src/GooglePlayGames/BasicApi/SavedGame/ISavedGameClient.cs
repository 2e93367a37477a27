/*
 * Saved game contract: open a file by name with automatic or manual conflict handling, read its
 * bytes, commit an update, list all saves, delete one, or show a picker UI. Open, read, commit and
 * list callbacks report a SavedGameRequestStatus, while the picker reports a SelectUIStatus.
 */
using System;
using System.Collections.Generic;

namespace GooglePlayGames.BasicApi.SavedGame
{
	public interface ISavedGameClient
	{
		void OpenWithAutomaticConflictResolution(string filename, DataSource source, ConflictResolutionStrategy resolutionStrategy, global::System.Action<SavedGameRequestStatus, ISavedGameMetadata> callback);
		
		/// <summary>
		/// Manual opening sends conflicts to conflictCallback and the final outcome to the separate
		/// completedCallback.
		/// </summary>
		void OpenWithManualConflictResolution(string filename, DataSource source, bool prefetchDataOnConflict, ConflictCallback conflictCallback, global::System.Action<SavedGameRequestStatus, ISavedGameMetadata> completedCallback);
		
		void ReadBinaryData(ISavedGameMetadata metadata, global::System.Action<SavedGameRequestStatus, byte[]> completedCallback);
		
		void ShowSelectSavedGameUI(string uiTitle, uint maxDisplayedSavedGames, bool showCreateSaveUI, bool showDeleteSaveUI, global::System.Action<SelectUIStatus, ISavedGameMetadata> callback);
		
		void CommitUpdate(ISavedGameMetadata metadata, SavedGameMetadataUpdate updateForMetadata, byte[] updatedBinaryData, global::System.Action<SavedGameRequestStatus, ISavedGameMetadata> callback);
		
		void FetchAllSavedGames(DataSource source, global::System.Action<SavedGameRequestStatus, List<ISavedGameMetadata>> callback);
		
		void Delete(ISavedGameMetadata metadata);
	}
}
