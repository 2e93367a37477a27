/*
 * Wraps one country entry from a content message. It also provides a shared placeholder that
 * stands for any country and a lookup of the player's own country among all loaded countries.
 */
using System.Linq;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
	public class CountryContentModel
	{
		/// <summary>
		/// Single shared instance built by the private constructor, with Id -1, a fixed translation
		/// key and no country code.
		/// </summary>
		private static CountryContentModel anyCountry = new CountryContentModel();

		public CountryContentModel(CountryMsg msg)
		{
			Id = msg.id;
			TranslationId = msg.translationId;
			CountryCode = msg.countryCode;
			IsAnyCountry = false;
		}

		private CountryContentModel()
		{
			Id = -1;
			TranslationId = "anyCountry";
			IsAnyCountry = true;
		}

		public int Id { get; private set; }
		public string TranslationId { get; private set; }
		public string CountryCode { get; private set; }
		public AssetBundleEntryModel Flag { get; private set; }
		public bool IsAnyCountry { get; private set; }

		public static CountryContentModel AnyCountry
		{
			get { return anyCountry; }
		}

		public static CountryContentModel PlayerCountry
		{
			get
            {
                // Both codes are lowered before comparing, so a content code "DE" matches a
                // profile country "de".
                var country = Game.Instance.content.AllCountries.FirstOrDefault(
                    c => c.CountryCode.ToLower() == Game.Instance.PlayerManager.Player.Profile.Country.ToLower());

                // Falls back to the entry whose code is exactly "--"; if that entry is also
                // absent, the property returns null.
                if(country == null)
                    country = Game.Instance.content.AllCountries.FirstOrDefault(c => c.CountryCode == "--");

                return country;
            }
				
		}
	}
}
