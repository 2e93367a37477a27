/*
 * Turns a serialized list of GameObjects into virtual elements of the VirtualElementGroup on the
 * same object. Setup clears the group's list, adds one element per GameObject in list order, and
 * then notifies the group. Each element's setup and created callbacks are relayed to this
 * component's own delegates with the arguments reordered to (gameObject, element).
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Dallato
{
    public class PredefiniedVirtualElements: MonoBehaviour
    {


        [SerializeField]
        List<GameObject> elements;

        /// <summary>
        /// Found lazily and cached, so Setup can run before or after Awake.
        /// </summary>
        private VirtualElementGroup _virtualGroup;
        private VirtualElementGroup virtualGroup
        {
            get
            {
                if (_virtualGroup == null)
                {
                    _virtualGroup = GetComponent<VirtualElementGroup>();
                }
                return _virtualGroup;
            }
        }

        [SerializeField]
        private bool autoSetup = true;

        public OrderedDelegate<GameObject, VirtualElement> OnSetup = new OrderedDelegate<GameObject, VirtualElement>();
        public OrderedDelegate<GameObject, VirtualElement> OnCreated = new OrderedDelegate<GameObject, VirtualElement>();
        public OrderedDelegate<VirtualElement> OnGenerateVirtualElement = new OrderedDelegate<VirtualElement>();

        /// <summary>
        /// With autoSetup on, elements are built in Awake, so OnGenerateVirtualElement handlers
        /// added later miss that pass.
        /// </summary>
        private void Awake()
        {
            if (autoSetup)
                Setup();
        }

        public void Setup()
        {
            // Setup replaces the group's whole list, so calling it again rebuilds it rather than
            // appending.
            virtualGroup.elements.Clear();

            for (int i = 0; i < elements.Count; i++)
            {
                virtualGroup.elements.Add(GenerateVirtualElement(i));
            }

            virtualGroup.NotifyElementListChanged();

        }

        private VirtualElement GenerateVirtualElement(int index)
        {
            VirtualElement element = new VirtualElement(virtualGroup, elements[index]);
            // Index equals the position in the serialized list.
            element.Index = index;
            element.UseOriginalObject = true;

            element.OnSetup.Add(DoSetup);
            element.OnCreated.Add(DoCreate);

            // Runs after the relays are attached and before the element is added to the group.
            OnGenerateVirtualElement.Invoke(element);

            return element;
        }

        private void DoSetup(VirtualElementGroup virtualGroup, VirtualElement element, GameObject gameObject)
        {
            OnSetup.Invoke(gameObject, element);
        }

        private void DoCreate(VirtualElementGroup virtualGroup, VirtualElement element, GameObject gameObject)
        {
            OnCreated.Invoke(gameObject, element);
        }

    }

}
