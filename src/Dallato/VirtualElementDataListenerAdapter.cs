/*
 * Supplies empty implementations of both listener callbacks, so a subclass overrides only the ones
 * it needs.
 */
using UnityEngine;

namespace Dallato
{

    public class VirtualElementDataListenerAdapter : VirtualElementDataListener
    {
        public virtual void OnSetup(VirtualElementGroup virtualGroup, VirtualElement element, GameObject gameObject) { }
        public virtual void OnReleased(VirtualElementGroup virtualGroup, VirtualElement element, GameObject gameObject) { }
    }

}
