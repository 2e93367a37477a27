/*
 * Pairs a clan member with the crowns they put into the chest; Place can be set from outside,
 * unlike the other values.
 */
namespace Assets.Code.Model
{
	public class ClanMemberBoosterModel : BaseUpdatableModel
	{
		public ClanMemberModel Member { get; private set; }

		public int Crowns { get; private set; }

        public int Place { get; set; }

		public ClanMemberBoosterModel(ClanMemberModel member, int crowns) : base()
		{
			Member = member;
			Crowns = crowns;
		}
	}
}
