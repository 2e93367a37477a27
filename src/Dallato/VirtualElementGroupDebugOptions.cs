/*
 * Holds a replaceable per-instance delegate for naming elements in debug output; the default
 * ignores the element and returns "Element " followed by the index.
 */
using UnityEngine;

namespace Dallato
{
    public class VirtualElementGroupDebugOptions
    {
        public delegate string GetElementNameDelegate(VirtualElement element, int index);

        public GetElementNameDelegate GetElementName = (GetElementNameDelegate)GetDefaultElementName;

        private static string GetDefaultElementName(VirtualElement element, int index)
        {
            return "Element " + index;
        }

    }

}
