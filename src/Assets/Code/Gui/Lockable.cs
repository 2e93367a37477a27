/*
 * Gives other components access to one TextContent assigned in the inspector.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.Gui
{
	public class Lockable : MonoBehaviour
	{
		[SerializeField]
		private TextContent text;

		public TextContent GetTextContent()
		{
			return text;
		}
	}
}
