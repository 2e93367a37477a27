/*
 * Integer codes for Android platform releases, running in order from 1 to 23, one per named
 * release, so version checks can compare against a name instead of a literal.
 */
namespace Assets.Code.Enums.Android.Build
{
	public class AndroidVersionCodes
	{
		public const int BASE                 = 1;
		public const int BASE_1_1             = 2;
		public const int CUPCAKE= 3;
		public const int DONUT= 4;
		public const int ECLAIR= 5;
		public const int ECLAIR_0_1= 6;
		public const int ECLAIR_MR1= 7;
		public const int FROYO= 8;
		public const int GINGERBREAD = 9;
		public const int GINGERBREAD_MR1 = 10;
		public const int HONEYCOMB = 11;
		public const int HONEYCOMB_MR1 = 12;
		public const int HONEYCOMB_MR2 = 13;
		public const int ICE_CREAM_SANDWICH = 14;
		public const int ICE_CREAM_SANDWICH_MR1 = 15;
		public const int JELLY_BEAN              = 16;
		public const int JELLY_BEAN_MR1               = 17;
		public const int JELLY_BEAN_MR2               = 18;
		public const int KITKAT             = 19;
		public const int KITKAT_WATCH       = 20;
		public const int LOLLIPOP           = 21;
		public const int LOLLIPOP_MR1		= 22;
		public const int MARSHMALLOW		= 23;
	}
}
