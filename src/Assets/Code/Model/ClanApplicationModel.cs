/*
 * Turns a clan application message into a model holding its id, text and applicant profile. The
 * expiry time is computed by TimeModel from the message's lifetime once, at construction.
 */
using Assets.Code.Model.Proto;
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;

namespace Assets.Code.Model
{
	public class ClanApplicationModel
	{
		public int Id { get; private set; }

		public string Message { get; private set; }

		public PlayerProfileModel Player { get; private set; }
		
		public TimeModel ExpireTime { get; private set; }

		public ClanApplicationModel(ClanApplicationInfo info, ContentModel content)
		{
			Id = info.id;
			Message = info.message;
			Player = new PlayerProfileModel(info.playerInfo, content);
			ExpireTime = TimeModel.FromSecondsFromNowPast(info.lifeTime);
		}
	}
}
