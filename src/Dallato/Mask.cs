using Dallato.Interfaces;
using UnityEngine;

namespace Dallato
{
	/// <summary>
	/// Clips the contents below it: hands its mask shader to every Maskable under its object.
	/// </summary>
	[AddComponentMenu("Dallato/Mask")]
	public class Mask : MonoBehaviour
	{
		[SerializeField]
		private Shader maskShader;

		public void EnableThisMask()
		{
			EnableMask(gameObject, maskShader);
		}

		public static void EnableMask(GameObject root, Shader maskShader)
		{
			foreach (Maskable maskable in root.GetComponentsInChildren<Maskable>(true))
			{
				maskable.EnableMask(maskShader);
			}
		}
	}
}
