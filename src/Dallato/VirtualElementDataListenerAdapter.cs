using UnityEngine;

namespace Dallato
{

    public class VirtualElementDataListenerAdapter
    {
        public virtual void OnSetup(VirtualElementGroup virtualGroup, VirtualElement element, GameObject gameObject) { }
        public virtual void OnReleased(VirtualElementGroup virtualGroup, VirtualElement element, GameObject gameObject) { }
    }

}
