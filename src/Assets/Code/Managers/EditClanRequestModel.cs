/*
 * Plain data holder for the clan settings being edited: avatar, country, description, clan type
 * and required trophies, all settable.
 */
using Assets.Code.Model.Content;

namespace Assets.Code.Managers
{
	public class EditClanRequestModel
	{
		public EditClanRequestModel()
		{
		}

		public ClanAvatarContentModel Avatar { get; set; }
		public CountryContentModel Country { get; set; }
		public string Description { get; set; }
		public Model.ClanType Type { get; set; }
		public int RequiredTrophies { get; set; }
	}
}
