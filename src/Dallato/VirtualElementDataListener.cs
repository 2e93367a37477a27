/*
 * Listener called when a VirtualElement is set up on a GameObject and when it is released; each
 * call also receives its VirtualElementGroup.
 */
using UnityEngine;

namespace Dallato
{
	public interface VirtualElementDataListener
	{
		void OnSetup(VirtualElementGroup virtualGroup, VirtualElement element, GameObject gameObject);
		
		void OnReleased(VirtualElementGroup virtualGroup, VirtualElement element, GameObject gameObject);
	}
}
