/*
 * Holds one validation error, made of a path of target names and a message, and renders it as a
 * single line of fixed-width columns.
 */
using System.Collections.Generic;

namespace Assets.Code.CorrectnessCheckers
{
			public class CorrectionError
			{
				public List<string> Target = new List<string>();
				public string ErrorMessage = string.Empty;

				public void AddBaseTargets(params string[] baseParams)
				{
					// Walking backwards while inserting at 0 keeps the given order. For example,
					// ("A","B") added before ["C"] gives ["A","B","C"]. Null or empty names are
					// skipped.
					for(var ii = baseParams.Length - 1; ii >= 0; ii--)
					{
						if (!string.IsNullOrEmpty(baseParams[ii]))
						{
												Target.Insert(0, baseParams[ii]);
						}
					}
				}

				public string ToString(int targetChars)
				{
						string result = string.Empty;

						foreach (string targetname in Target)
						{
								// This builds a format such as "{0, -10}", which pads each name on
								// the right to targetChars. With 10, "Root" becomes "Root" plus
								// six spaces. Longer names are not cut.
								result += string.Format("{" + 0 + ", -" + targetChars + "}", targetname);
						}

						result += "  ";
						result += ErrorMessage;

						return result;
				}
		}
}
