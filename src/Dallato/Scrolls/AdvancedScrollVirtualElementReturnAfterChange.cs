using Dallato.Scrolls;
using UnityEngine;

namespace Dallato.Scrolls
{
	public class AdvancedScrollVirtualElementReturnAfterChange : MonoBehaviour
	{
		[SerializeField]
		private AdvancedScroll scroll;

		[SerializeField]
		private VirtualElementGroup virtualGroup;

		private void Awake()
		{
			virtualGroup.OnElementListChanged.Add(101, (VirtualElementGroup g) =>
			{
				scroll.MoveToPosition(scroll.MinPosition, true, true);
			});
		}
	}
}
