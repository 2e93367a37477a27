/*
 * Joins validation errors into one text block with one line per error. It also gathers components
 * of one type under a GameObject, optionally following the prefabs of Injector components.
 */
using System.Collections.Generic;
using System.Text;
using Dallato;
using UnityEngine;

namespace Assets.Code.CorrectnessCheckers
{
			public static class CorrectnessCheckerHelper
			{
			/// <summary>
			/// Column width used when the caller gives none.
			/// </summary>
			public const int DefaultTargetChars = 50;

				public static string FormatErrors(List<CorrectionError> errors)
				{
						return FormatErrors(errors, DefaultTargetChars);
				}

				public static string FormatErrors(List<CorrectionError> errors, int targetChars)
				{
						StringBuilder builder = new StringBuilder();

						foreach (CorrectionError error in errors)
						{
								builder.AppendLine(error.ToString(targetChars));
						}

						return builder.ToString();
				}


				/// <summary>
				/// Inactive children are included. With includeInjectors, each Injector's prefab is
				/// searched the same way, so nested injectors are followed too. A prefab reached
				/// through two injectors contributes its components twice.
				/// </summary>
				public static List<T> GetComponents<T>(GameObject root, bool includeInjectors) where T : Component
				{
						var components = new List<T>();

						components.AddRange(root.GetComponentsInChildren<T>(true));

						if (includeInjectors)
						{
								Injector[] injectors = root.GetComponentsInChildren<Injector>(true);

								foreach (Injector injector in injectors)
								{
										components.AddRange(GetComponents<T>(injector.prefab, true));
								}
						}

						return components;
				}
		}
}
