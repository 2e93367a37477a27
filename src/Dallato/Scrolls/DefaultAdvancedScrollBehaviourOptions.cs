using UnityEngine;

namespace Dallato.Scrolls
{
	public class DefaultAdvancedScrollBehaviourOptions : MonoBehaviour
	{
		[SerializeField]
		private AdvancedScrollBehaviourOptions options;

		public AdvancedScrollBehaviourOptions Options
		{
			get
			{
				return options;
			}
		}
	}
}
