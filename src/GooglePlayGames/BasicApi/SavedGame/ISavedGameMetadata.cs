/*
 * Read-only save description: open flag, filename, description, cover image URL, total time played
 * and last modified timestamp.
 */
using System;

namespace GooglePlayGames.BasicApi.SavedGame
{
	public interface ISavedGameMetadata
	{
		bool IsOpen
		{
			get;
		}
		
		string Filename
		{
			get;
		}
		
		string Description
		{
			get;
		}
		
		string CoverImageURL
		{
			get;
		}
		
		global::System.TimeSpan TotalTimePlayed
		{
			get;
		}
		
		global::System.DateTime LastModifiedTimestamp
		{
			get;
		}
	}
}
