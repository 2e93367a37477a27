using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Dallato
{
    /// <summary>
    /// Represents a single virtual element from List. Virtual elements might be loaded/unloaded when/if needed, which
    /// means that this class might have a GameObject or not
    /// </summary>
    public class VirtualElement
    {
        // group that we belong to
        VirtualElementGroup group;

        // prefab to load
        GameObject prefab;

        // algorithm used to compute our size
        GetSizeDelegate getSizeAlgorithm;

        // algorithm used to compute our pivot point
        GetPivotDelegate getPivotAlgorithm;

        // whether we'll use the gameObject provided instead of instantiating
        bool useOriginalObject;

        // local Z position
        float z;

        // list of callbacks to call when this element is initialized
        OrderedDelegate<VirtualElementGroup, VirtualElement, GameObject> onSetup = new OrderedDelegate<VirtualElementGroup, VirtualElement, GameObject>();

        // list of callbacks to call when this element is disposed
        OrderedDelegate<VirtualElementGroup, VirtualElement, GameObject> onReleased = new OrderedDelegate<VirtualElementGroup, VirtualElement, GameObject>();

        // list of callbacks to call when this element is created
        OrderedDelegate<VirtualElementGroup, VirtualElement, GameObject> onCreated = new OrderedDelegate<VirtualElementGroup, VirtualElement, GameObject>();

        // hashtable used to relate custom data to each value
        Hashtable customData = new Hashtable();

        // data associated with this element
        object data;

        // index inside our group
        int index;

        // our current padding
        VirtualPadding padding = new VirtualPadding();

        // our scale
        float scale = 1.0f;

        // whether we're measuring right now
        bool isDuringMeasure;

        // gameObject
        GameObject _gameObject;

        // widget of our gameObject
        Widget _widget;

        public VirtualElement(VirtualElementGroup group, GameObject prefab)
        {
            this.group = group;
            this.prefab = prefab;
            getSizeAlgorithm = new GetSizeDelegate(group.GetSizeFromPrefab);
            getPivotAlgorithm = new GetPivotDelegate(group.GetPivotFromPrefab);
        }

        public GameObject gameObject
        {
            get
            {
                return _gameObject;
            }

            set
            {
                _gameObject = value;
                _widget = null;
            }
        }

        public Widget widget
        {
            get
            {
                if (_widget == null && _gameObject != null)
                {
                    _widget = _gameObject.GetComponent<Widget>();
                }

                return _widget;
            }
        }

        public VirtualElementGroup Group
        {
            get
            {
                return group;
            }
        }

        public GameObject Prefab
        {
            get
            {
                return prefab;
            }
        }

        public GetSizeDelegate GetSizeAlgorithm
        {
            get
            {
                return getSizeAlgorithm;
            }

            set
            {
                getSizeAlgorithm = value;
            }
        }

        public GetPivotDelegate GetPivotAlgorithm
        {
            get
            {
                return getPivotAlgorithm;
            }

            set
            {
                getPivotAlgorithm = value;
            }
        }

        public object Data
        {
            get
            {
                return data;
            }

            set
            {
                data = value;
            }
        }

        /// <summary>
        /// Hashtable that can be used by callbacks to do custom computations over the element
        /// </summary>
        public Hashtable CustomData
        {
            get
            {
                return customData;
            }
        }

        /// <summary>
        /// Callback to call when this element is created
        /// </summary>
        public OrderedDelegate<VirtualElementGroup, VirtualElement, GameObject> OnCreated
        {
            get
            {
                return onCreated;
            }

            set
            {
                onCreated = value;
            }
        }

        /// <summary>
        /// Callback called when this element was set up
        /// </summary>
        public OrderedDelegate<VirtualElementGroup, VirtualElement, GameObject> OnSetup
        {
            get
            {
                return onSetup;
            }

            set
            {
                onSetup = value;
            }
        }

        /// <summary>
        /// Callback called when it's time to release this element
        /// </summary>
        public OrderedDelegate<VirtualElementGroup, VirtualElement, GameObject> OnReleased
        {
            get
            {
                return onReleased;
            }

            set
            {
                onReleased = value;
            }
        }

        /// <summary>
        /// Whether we'll use the gameObject specified instead of creating an instance of
        /// our prefab.
        /// </summary>
        public bool UseOriginalObject
        {
            get
            {
                return useOriginalObject;
            }

            set
            {
                useOriginalObject = value;
            }
        }

        /// <summary>
        /// Z position
        /// </summary>
        public float Z
        {
            get
            {
                return z;
            }

            set
            {
                z = value;
            }
        }

        /// <summary>
        /// Padding of this element
        /// </summary>
        public VirtualPadding Padding
        {
            get
            {
                return padding;
            }

            set 
            {
                padding = value;
            }
        }

        /// <summary>
        /// Returns the scale of this element
        /// </summary>
        public float Scale
        {
            get
            {
                return scale;
            }

            set
            {
                scale = value;
            }
        }

        /// <summary>
        /// Whether we're during computations of size/offset (meaning no heavy changes
        /// will run)
        /// </summary>
        public bool IsDuringMeasure
        {
            get
            {
                return isDuringMeasure;
            }
        }

        public delegate Vector3 GetSizeDelegate(VirtualElement virtualElement);

        public delegate Vector3 GetPivotDelegate(VirtualElement virtualElement);

        /// <summary>
        /// Returns the size of this element, used to compute all positions
        /// inside of the list
        /// </summary>
        public Vector3 GetSize()
        {
            bool prev = isDuringMeasure;
            isDuringMeasure = true;

            Vector3 ret = scale * GetSizeAlgorithm(this);

            isDuringMeasure = prev;

            return ret;
        }

        /// <summary>
        /// Returns the pivot point for this element
        /// </summary>
        public Vector3 GetPivot()
        {
            bool prev = isDuringMeasure;
            isDuringMeasure = true;

            Vector3 ret = GetPivotAlgorithm(this);

            isDuringMeasure = prev;

            return ret;
        }

        public delegate void CustomInitializeDelegate(VirtualElementGroup group, VirtualElement virtualElement, GameObject gameObject, Widget widget);

        /// <summary>
        /// Notifies when this widget is set up and is visible
        /// </summary>
        public void NotifySetup(GameObject gameObject, bool wasCreated)
        {
            if (Data is VirtualElementDataListener)
            {
                (Data as VirtualElementDataListener).OnSetup(Group, this, gameObject);
            }

            OnSetup.Invoke(Group, this, gameObject);

            if (wasCreated)
            {
                OnCreated.Invoke(Group, this, gameObject);
            }
        }

        /// <summary>
        /// Notifies when this element was released
        /// </summary>
        public void NotifyReleased(GameObject gameObject)
        {
            if (Data is VirtualElementDataListener)
            {
                (Data as VirtualElementDataListener).OnReleased(Group, this, gameObject);
            }

            OnReleased.Invoke(Group, this, gameObject);
        }

        /// <summary>
        /// Index of this value on the data list
        /// </summary>
        public int Index
        {
            get
            {
                return index;
            }

            set
            {
                index = value;
            }
        }
    }
}
