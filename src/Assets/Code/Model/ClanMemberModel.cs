/*
 * Holds one clan member's place, role, donations and profile, refreshed by Update, which rebuilds
 * the profile and then signals listeners. UpdateRankingPlace changes only the place and sends no
 * signal.
 */
using Assets.Code.Model.Proto;
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Content.Item.Booster;
using UnityEngine;

namespace Assets.Code.Model
{
	public class ClanMemberModel : BaseUpdatableModel
	{
		public int Place { get; private set; }

		public ClanRole Role { get; private set; }

		public int Donations { get; private set; }

		public PlayerProfileModel Profile { get; private set; }

		/// <summary>
		/// Profile must have been set by Update before this is read; the comparison goes through
		/// the global game instance on every read.
		/// </summary>
		public bool IsMe { get { return Game.Instance.PlayerManager.Player.Profile.Id == Profile.Id; } }

		public ClanMemberModel() : base()
		{
		}

		public void Update(ClanMemberInfo info, ContentModel content)
		{
			Place = info.place;
			Role = info.role;
			Donations = info.donations;
			Profile = new PlayerProfileModel(info.info, content);

			SignalUpdate();
		}

		public void UpdateRankingPlace(int place)
		{
			Place = place;
		}
	}
}
