/*
 * Bundles a group, one of its elements and the GameObject made for it into one immutable value;
 * the readonly fields are set once in the constructor.
 */
using UnityEngine;

namespace Dallato
{
    public class VirtualElementCreatedElement
    {
        public readonly VirtualElement element;
        public readonly VirtualElementGroup group;
        public readonly GameObject gameObject;

        public VirtualElementCreatedElement(VirtualElementGroup group, VirtualElement element, GameObject gameObject)
        {
            this.element = element;
            this.gameObject = gameObject;
            this.group = group;
        }
    }

}
