using UnityEngine;

namespace Dallato
{
	/// <summary>
	/// Shaders the UI switches its contents to.
	/// </summary>
	public static class Shaders
	{
		public static Shader Standard
		{
			get { return Shader.Find("Dallato/Transparent"); }
		}

		public static Shader Desaturate
		{
			get { return Shader.Find("Dallato/Desaturate Transparent"); }
		}
	}
}
