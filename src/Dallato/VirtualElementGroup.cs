using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.CompilerServices;

namespace Dallato
{
    /// <summary>
    /// Manages a group of IVirtualElements. (Single layout class supported)
    /// Uses custom GameObject pooling for this object's children.
    /// </summary>
    public class VirtualElementGroup : MonoBehaviour
    {
        #region add delegates

        public OrderedDelegate<VirtualElementGroup, VirtualElement, GameObject> OnElementCreated
        {
            get
            {
                return onElementCreated;
            }
        }

        /// <summary>
        /// If UseOriginalObject is false, gameObject is from the pool, else gameObject is the original gameObject.
        /// </summary>
        public OrderedDelegate<VirtualElementGroup, VirtualElement, GameObject> OnElementSetup
        {
            get
            {
                return onElementSetup;
            }
        }

        public OrderedDelegate<VirtualElementGroup, VirtualElement, GameObject> OnElementReleased
        {
            get
            {
                return onElementReleased;
            }
        }

        public OrderedDelegate<VirtualElementGroup> OnUpdate
        {
            get
            {
                return onUpdate;
            }
        }

        /// <summary>
        /// When Revalidate() is called.
        /// </summary>
        public OrderedDelegate<VirtualElementGroup> OnLayoutChanged
        {
            get
            {
                return onLayoutChanged;
            }
        }

        public OrderedDelegate<VirtualElementGroup> OnElementsManaged
        {
            get
            {
                return onElementsManaged;
            }
        }

        /// <summary>
        /// Note that NotifyElementListChanged() will call Revalidate() as well as notify OnElementListChanged.
        /// </summary>
        public OrderedDelegate<VirtualElementGroup> OnElementListChanged
        {
            get
            {
                return onElementListChanged;
            }
        }

        #endregion
        #region private fields

        [SerializeField] private bool createAllElements;
        [SerializeField] private bool revalidateOnUpdate = true;

        private Dictionary<GameObject, Vector3> cachedPrefabSize = new Dictionary<GameObject, Vector3>();
        private Pool pool;
        private bool isValidated = false;
        private VirtualElementLayout.Data layoutData;
        private bool isDuringChangingElement = false;
        private Dictionary<VirtualElement, GameObject> createdElements = new Dictionary<VirtualElement, GameObject>();

        private VirtualElementLayout layout;
        private Widget content;
        private Widget window;
        private Widget elementParent;
        private Mask mask;
        private bool anyElementCreated;

        private List<VirtualElement> toCreate = new List<VirtualElement>(30);
        private List<VirtualElement> toRemove = new List<VirtualElement>(30);
        private List<VirtualElement> destroyed = new List<VirtualElement>(30);
        private List<VirtualElement> toResetup = new List<VirtualElement>(30);

        private OrderedDelegate<VirtualElementGroup, VirtualElement, GameObject> onElementCreated = new OrderedDelegate<VirtualElementGroup, VirtualElement, GameObject>();
        private OrderedDelegate<VirtualElementGroup, VirtualElement, GameObject> onElementSetup = new OrderedDelegate<VirtualElementGroup, VirtualElement, GameObject>();
        private OrderedDelegate<VirtualElementGroup, VirtualElement, GameObject> onElementReleased = new OrderedDelegate<VirtualElementGroup, VirtualElement, GameObject>();
        private OrderedDelegate<VirtualElementGroup> onUpdate = new OrderedDelegate<VirtualElementGroup>();
        private OrderedDelegate<VirtualElementGroup> onLayoutChanged = new OrderedDelegate<VirtualElementGroup>();
        private OrderedDelegate<VirtualElementGroup> onElementsManaged = new OrderedDelegate<VirtualElementGroup>();
        private OrderedDelegate<VirtualElementGroup> onElementListChanged = new OrderedDelegate<VirtualElementGroup>();
        private bool updateAfterValidate = false;

        private delegate void PeekGameObjectDelegate(VirtualElement element, GameObject gameObject, Widget widget);

        #endregion

        #region public fields

        /// <summary>
        /// The list of this VirtualElementGroup. Manually call NotifyElementListChanged() after changing the content.
        /// </summary>
        public List<VirtualElement> elements = new List<VirtualElement>();

        #endregion
        #region private methods

        private Dictionary<VirtualElement, Vector3> cachedSize = new Dictionary<VirtualElement, Vector3>();

        #endregion

        #region get methods

        /// <summary>
        /// Iterates over all created element widgets.
        /// </summary>
        public IEnumerable<VirtualElement> CreatedElements
        {
            get
            {
                return createdElements.Keys;
            }
        }

        /// <summary>
        /// The VirtualElementLayout.Data. Includes all VirtualElement positions and margins. Will be valid after Revalidate() is called.
		/// Will be true if you hold onto the object after Revalidate() is called, otherwise it's a new Data instance.
        /// </summary>
		public VirtualElementLayout.Data Layout
		{
			get
			{
				return layoutData;
			}
		}

		/// <summary>
		/// The parent Widget of the Element Widgets.
		/// </summary>
		public Widget Content
		{
			get
			{
				return content;
			}
		}

        public bool RevalidateOnUpdate
        {
            get
            {
                return revalidateOnUpdate;
            }
        }

		#endregion

        #region public methods
        
        public void Awake()
        {
			RetrieveElements();
        }

		private void RetrieveElements()
		{
			if (elementParent == null)
			{
				// Retrieve all required data components.
				layout = GetComponent<VirtualElementLayout>();

				elementParent = content = GetComponent<Widget>();
				window = transform.parent.GetComponent<Widget>();
				mask = transform.GetComponentInParent<Mask>();
			}
		}

		/// <summary>
		/// Over multiple frames, an accurate size may not be available after the first revalidate. If so, please call this on the next frame.
		/// </summary>
		public void Update()
		{
            if (revalidateOnUpdate)
            {
                UpdateVirtualElements();
            }
		}

		/// <summary>
		/// Force Evaluate the layout and update the contents of this VirtualElementGroup.
		/// </summary>
		public void Revalidate()
		{
            if (content == null)
            {
                content = elementParent;
            }

		    // Revalidate here so all child sizes are stable.
		    elementParent.GetComponent<Widget>().Revalidate();

		    // Let the layout do the calculations.
		    layoutData = layout.GenerateLayout(this);

		    // If the layout overrides the widget's size, set it here so correct values are used to calculate.
		    if (layoutData.overrideWidth)
		    {
		        elementParent.Width = layoutData.contentWidth;
		    }
		    if (layoutData.overrideHeight)
		    {
		        elementParent.Height = layoutData.contentHeight;
		    }

		    // Notify the parent's parent that their parent has changed its size.
		    elementParent.GetComponent<Widget>().RevalidateHierarchy();

		    // Apply new data to the virtual elements.
		    UpdateVirtualElements(false, true);

			// Apply layout position to all created child elements.
			foreach (VirtualElement element in createdElements.Keys)
			{
				RevalidateElement(element);
			}

			isValidated = true;

			if (updateAfterValidate)
			{
				updateAfterValidate = false;
                UpdateVirtualElements(false, true);
			}

            onLayoutChanged.Invoke(this);
            onUpdate.Invoke(this);
        }

		/// <summary>
		/// Revalidates and calls the appropriate callbacks. If you are resizing things without calling Revalidate, call this. Otherwise, call Revalidate directly.
		/// </summary>
		[StubEditorMethod(null, true)]
		public void NotifyElementListChanged()
		{
			NotifyElementListChanged(true);
		}


		/// <summary>
		/// Revalidates and calls the appropriate callbacks. If you are resizing things without calling Revalidate, call this. Otherwise, call Revalidate directly.
		/// </summary>
		public void NotifyElementListChanged(bool goToInitialPosition)
		{
			// Do not allow recursive list change events, it might cause some infinite loops.
			if (isDuringChangingElement)
			{
				return;
			}
			isDuringChangingElement = true;

			// First retrieve all the elements we need. Even if the element is already retrieved, do not use a guard.
			RetrieveElements();

			// Update indices first, later target sibling indices will be calculated based on this array.
			for (int i = 0; i < elements.Count; i++)
			{
				elements[i].Index = i;
			}

			// Remove any deleted elements.
			destroyed.Clear();
			destroyed.AddRange(createdElements.Keys.Where(e => !elements.Contains(e)));

			Revalidate();

			if (goToInitialPosition)
			{
				// Calling revalidate will update element positions, but it won't update the parent position.
				// Force fix it here.
				content.transform.localPosition = layoutData.initalParentPosition;
			}

			OnElementListChanged.Invoke(this);
			isDuringChangingElement = false;
		}

		/// <summary>
		/// Creates/releases virtual elements based on visibility after layout revalidation.
		/// </summary>
        public void UpdateVirtualElements()
        {
            UpdateVirtualElements(true, false);
        }

		/// <summary>
		/// Creates/releases virtual elements based on visibility after layout revalidation.
		/// </summary>
        private void UpdateVirtualElements(bool notifyOnUpdate, bool setupAllElements)
		{
			if (!isValidated)
			{
				updateAfterValidate = true;
				return;
			}

			toCreate.Clear();
			toRemove.Clear();
			toResetup.Clear();
			
			// Single loop to set up all state changes.
			for (int i = 0; i < elements.Count; i++)
			{
    			bool isVisible = false;

				if (destroyed.Contains(elements[i]))
				{
					isVisible = false;
				}
				else if (elements[i].UseOriginalObject || createAllElements)
				{
					isVisible = true;
				}
				else
				{
					isVisible = layout.IsElementVisible(elements[i], window, content, layoutData);
				}
					
                if (isVisible)
                {
                    if (!createdElements.ContainsKey(elements[i]))
                    {
                        toCreate.Add(elements[i]);
                    }
					else if (setupAllElements)
					{
						toResetup.Add(elements[i]);
					}
                }

                if (!isVisible && createdElements.ContainsKey(elements[i]))
                {
                    toRemove.Add(elements[i]);
                    continue;
                }
			}
			toRemove.AddRange(destroyed);
			destroyed.Clear();

            // Remove after calling contains because otherwise deleted items cannot be accessed in foreach. This delays memory deallocation of 1 object.
			for (int i = 0; i < toRemove.Count; i++)
			{
				ReleaseVirtualElement(toRemove[i]);
			}
            
            // Release before Create otherwise new objects will be retrieved from the pool.
			for (int i = 0; i < toResetup.Count; i++)
			{
				ReleaseVirtualElement(toResetup[i]);
            }

			for (int i = 0; i < toCreate.Count; i++)
			{
				InitializeVirtualElement(toCreate[i]);
			}
			
			for (int i = 0; i < toResetup.Count; i++)
			{
				InitializeVirtualElement(toResetup[i]);
			}

			if (anyElementCreated && mask != null)
			{
				anyElementCreated = false;
				mask.EnableThisMask();
			}

            if (toCreate.Count > 0 || toRemove.Count > 0 || toResetup.Count > 0)
            {
                onElementsManaged.Invoke(this);
            }
            if (notifyOnUpdate)
            {
                onUpdate.Invoke(this);
            }
		}

		#region sizeof

		/// <summary>
		/// If you need the same size for all elements (eg. for scrollable dynamic grids), use this to improve performance. The sizes are cached.
		/// </summary>
		public Vector3 GetSizeFromPrefab(VirtualElement element)
		{
			Vector3 size;

			if (cachedPrefabSize.TryGetValue(element.Prefab, out size))
			{
				return size;
			}
			
			size = GetSizeFromInstance(element);
			cachedPrefabSize.Add(element.Prefab, size);
			return size;
		}

		/// <summary>
		/// If you need the same size for all elements (eg. for Constant grids), use this to improve performance. The sizes are cached.
		/// Calls getSize once per prefab and uses the cached size for all elements of that prefab.
		/// </summary>
        public VirtualElement.GetSizeDelegate GetSizeFromPrefab(VirtualElement.GetSizeDelegate getSize)
        {
            return (element) =>
            {
                Vector3 size;
                if (cachedPrefabSize.TryGetValue(element.Prefab, out size))
                {
                    return size;
                }
                size = getSize(element);
                cachedPrefabSize.Add(element.Prefab, size);
                return size;
            };
        }

		/// <summary>
		/// Instantiates the element to get the size.
		/// </summary>
        public Vector3 GetSizeFromInstance(VirtualElement element)
        {
            Vector3 size = Vector3.one;
            PeekElementGameObject(element, (e, go, w) => size = new Vector3(w.Width, w.Height, w.Depth));
            return size;
        }

		/// <summary>
		/// Instantiates the element to get the pivot.
		/// </summary>
        public Vector3 GetPivotFromInstance(VirtualElement element)
        {
            Vector3 pivot = Vector3.one;
            PeekElementGameObject(element, (e, go, w) => pivot = w.pivot);
            return pivot;
        }

		/// <summary>
		/// Does NOT instantiate the element, but retrieves the Widget component on the Prefab.
		/// </summary>
        public Vector3 GetPivotFromPrefab(VirtualElement element)
        {
            return element.Prefab.GetComponent<Widget>().pivot;
        }

		/// <summary>
		/// Calls getSize once per element if not cached before.
		/// </summary>
        public VirtualElement.GetSizeDelegate GetCachedSize(VirtualElement.GetSizeDelegate getSize)
        {
            return (e) =>
            {
                Vector3 size;
                if (!cachedSize.TryGetValue(e, out size))
                {
                    size = getSize(e);
                    cachedSize.Add(e, size);
                }
                return size;
            };
        }

		/// <summary>
		/// Instantiates the element to get the size.
		/// </summary>
        public VirtualElement.GetSizeDelegate GetSizeFromInstance(Converter<GameObject, Vector3> converter)
        {
            return (e) =>
            {
                Vector3 size = Vector3.one;
                PeekElementGameObject(e, (ee, go, w) => size = converter(go));
                return size;
            };
        }

		/// <summary>
		/// Executes the action once with the game object. Then releases it soon after.
		/// </summary>
        private void PeekElementGameObject(VirtualElement element, PeekGameObjectDelegate onPeek)
        {
            // Cannot get size.
            if (onPeek == null)
            {
                return;
            }

            GameObject previous = element.gameObject;

            // Instantiate and get data.
			GameObject go = InitializeVirtualElement(element, false);
			onPeek(element, go, element.widget);
            element.NotifyReleased(go);
            onElementReleased.Invoke(this, element, go);
            if (!element.UseOriginalObject)
            {
                pool.Push(element.Prefab, go);
            }
            element.gameObject = previous;
        }

		/// <summary>
		/// Instantiates the element to get the size.
		/// </summary>
        public Vector3 GetSizeFromInstanceWidthFromParent(VirtualElement element)
		{
			Vector3 instanceSize = GetSizeFromInstance(element);
			return new Vector3(elementParent.Width, instanceSize.y, instanceSize.z);
		}
		
		/// <summary>
		/// Instantiates the element to get the size.
		/// </summary>
        public VirtualElement.GetSizeDelegate GetSizeFromInstanceMultipliedWidth(float multiplier)
		{
            return (element) =>
            {
                Vector3 instanceSize = GetSizeFromInstance(element);
                instanceSize.x *= multiplier;
                return new Vector3(instanceSize.x, instanceSize.y, instanceSize.z);
            };
		}
		
		/// <summary>
		/// Instantiates the element to get the size.
		/// </summary>
        public VirtualElement.GetSizeDelegate GetSizeFromInstanceMultipliedHeight(float multiplier)
		{
            return (element) =>
            {
                Vector3 instanceSize = GetSizeFromInstance(element);
                instanceSize.y *= multiplier;
                return new Vector3(instanceSize.x, instanceSize.y, instanceSize.z);
            };
		}
		
		/// <summary>
		/// Instantiates the element to get the size.
		/// </summary>
        public Vector3 GetSizeFromInstanceHeightFromParent(VirtualElement element)
		{
			Vector3 instanceSize = GetSizeFromInstance(element);
			return new Vector3(instanceSize.x, elementParent.Height, instanceSize.z);
        }
		#endregion

		/// <summary>
		/// Get the IVirtualElement matching with a gameobject. Returns null if not found.
		/// </summary>
        public VirtualElement GetVirtualElement(GameObject gameObject)
        {
            // Linear search is faster than any kind of indexed collection for small data.
            foreach (var g in createdElements)
            {
                if (g.Value == gameObject)
                {
                    return g.Key;
                }
            }
            return null;
        }

		/// <summary>
		/// Get the first virtual element matching a condition.
		/// </summary>
        public VirtualElement FindVirtualElement(Predicate<VirtualElement> predicate)
        {
            return elements.Find(predicate);
        }

        /// <summary>
        /// Returns null if not created.
        /// </summary>
        public GameObject GetGameObject(VirtualElement element)
        {
            GameObject go = null;
            createdElements.TryGetValue(element, out go);
            return go;
        }
        
		/// <summary>
		/// Sets up proper local position. Only sets position of the newly revalidated element, the whole group should be revalidated.
		/// </summary>
        public void RevalidateElement(VirtualElement element)
		{
			VirtualElementLayout.ElementData data;
			if (!layoutData.elements.TryGetValue(element, out data))
            {
                UnityEngine.Debug.LogWarning("element not yet added: " + (element.gameObject != null ? element.gameObject.name : "null"));
                return;
            }

            element.widget.SetLocalPosition(data.localPosition);
            element.widget.RevalidateHierarchy();
        }
		
        /// <summary>
        /// Notifies element of setup.
        /// </summary>
        private GameObject InitializeVirtualElement(VirtualElement element, bool register = true)
        {
			if (pool == null)
			{
				pool = new Pool(transform);
			}

			bool create = false;
            GameObject result = null;

            if (!register || !createdElements.TryGetValue(element, out result))
            {
                if (element.UseOriginalObject)
                {
                    result = element.Prefab;
                    result.SetActive(true);
                }
                else
                {
                    result = pool.Pop(element.Prefab, out create);

                    if (create)
                    {
                        anyElementCreated = true;
                        onElementCreated.Invoke(this, element, result);
                    }
				}

                if (register)
                {
                    createdElements.Add(element, result);
                }
                element.gameObject = result;
            }
            
            result.transform.SetParent(elementParent.transform, false);
			result.transform.localScale = element.Scale * Vector3.one;
			result.transform.localRotation = Quaternion.identity;
            Widget w = result.GetComponent<Widget>();
            element.NotifySetup(result, create);
            onElementSetup.Invoke(this, element, result);

			if (register && layoutData != null)
            {
                RevalidateElement(element);
            }

            return result;
        }
            
        private void ReleaseVirtualElement(VirtualElement e)
        {
            GameObject go = createdElements[e];
            e.gameObject = null;
            e.NotifyReleased(go);
            onElementReleased.Invoke(this, e, go);

            createdElements.Remove(e);
            if (!e.UseOriginalObject)
            {
                pool.Push(e.Prefab, go);
            }
            else
            {
                go.SetActive(false);
            }
        }

        #region manage elements

        /// <summary>
        /// Must call Revalidate or NotifyElementListChanged after calling this.
        /// </summary>
        public void RemoveVirtualElement(VirtualElement e)
        {
            if (e.gameObject != null)
            {
                ReleaseVirtualElement(e);
            }
            this.elements.Remove(e);
        }
        
        /// <summary>
        /// Adds the given game objects as elements which use the original object instead of a pooled copy.
        /// Must call Revalidate or NotifyElementListChanged after calling this.
        /// </summary>
        public void AddOriginalObjects(IEnumerable<GameObject> gameObjects, Action<GameObject, VirtualElement, int> initializeElement = null)
        {
            int index = 0;
            foreach (GameObject gameObject in gameObjects)
            {
                VirtualElement element = new VirtualElement(this, gameObject);
                element.UseOriginalObject = true;
                if (initializeElement != null)
                {
                    initializeElement(gameObject, element, index);
                }
                elements.Add(element);
                index++;
            }
        }

        /// <summary>
        /// Not setup immediately. Adds elements with data. Notify callback will be called after layout is calculated. If width or height has changed it is better to call NotifyElementListChanged.
        /// </summary>
		public void AddWithData<DataType>(GameObject prefab, IEnumerable<DataType> data, Action<DataType, VirtualElement> initializeElement = null)
		{
            foreach (var d in data)
            {
			    AddSingleWithData(prefab, d, initializeElement);
            }
		}
        
        /// <summary>
        /// Not setup immediately. Add element with data. Notify callback will be called after layout is calculated. If width or height has changed it is better to call NotifyElementListChanged.
        /// </summary>
		public VirtualElement AddSingleWithData<DataType>(GameObject prefab, DataType data, Action<DataType, VirtualElement> initializeElement = null)
		{
            VirtualElement element = new VirtualElement(this, prefab.gameObject);
            element.Data = data;
            if (initializeElement != null)
            {
                initializeElement(data, element);
            }
            elements.Add(element);
            return element;
        }

        /// <summary>
        /// Same as AddWithData except the element works much better for an ISetupable data (ie. callback to Setup method for both pooled and persisted objects).
        /// </summary>
        public void AddWithSetupable<ElementType, DataType>(ElementType prefab, IEnumerable<DataType> data, Action<DataType, VirtualElement> initializeElement = null)
                where ElementType : Component, ISetupable<DataType>
        {
            AddWithData(prefab.gameObject, data, (d, e) =>
            {
                if (initializeElement != null)
                {
                    initializeElement(d, e);
                }
                e.OnSetup.Add((_g, _e, _go) => _go.GetComponent<ElementType>().Setup((DataType)_e.Data));
            });
        }

        /// <summary>
        /// Same as AddSingleWithData except the element works much better for an ISetupable data (ie. callback to Setup method for both pooled and persisted objects).
        /// </summary>
        public VirtualElement AddWithSetupable<ElementType, DataType>(ElementType prefab, DataType data, Action<DataType, VirtualElement> initializeElement = null)
                where ElementType : Component, ISetupable<DataType>
        {
            return AddSingleWithData(prefab.gameObject, data, (d, e) =>
            {
                if (initializeElement != null)
                {
                    initializeElement(d, e);
                }
                e.OnSetup.Add((_g, _e, _go) => _go.GetComponent<ElementType>().Setup((DataType)_e.Data));
            });
        }

        #endregion

        /// <summary>
        /// Call an action Foreach created element which has a given component type.
        /// </summary>
        public void Foreach<T>(Action<VirtualElement, T> action) where T : Component
		{
			foreach (KeyValuePair<VirtualElement, GameObject> kv in createdElements)
			{
                T component = kv.Value.GetComponent<T>();
                if (component != null)
                {
                    action(kv.Key, component);
                }
			}
		}

		/// <summary>
		/// Resets this virtual list.
		/// </summary>
		public void Clear()
		{
			for (int i = this.elements.Count - 1; i >= 0; i--)
			{
				this.RemoveVirtualElement(this.elements[i]);
			}
            cachedSize.Clear();
		}

        /// <summary>
        /// Returns true if given element is above the given element. elementPercent and otherPercent is filled from 0 to 1 starting from bottom.
        /// </summary>
        public bool IsAbove(VirtualElement element, float elementPercent, Widget otherWidget, float otherPercent)
        {
            Bounds elementBounds = layoutData.elements[element].localVolume.GetWorldBounds(transform);
            Bounds otherBounds = otherWidget.volume.GetWorldBounds(otherWidget.transform);
            return Vector3.Lerp(elementBounds.min, elementBounds.max, elementPercent).y > Vector3.Lerp(otherBounds.min, otherBounds.max, otherPercent).y;
        }

        /// <summary>
        /// Returns true if given element is below the given element. elementPercent and otherPercent is filled from 0 to 1 starting from bottom.
        /// </summary>
        public bool IsBelow(VirtualElement element, float elementPercent, Widget otherWidget, float otherPercent)
        {
            Bounds elementBounds = layoutData.elements[element].localVolume.GetWorldBounds(transform);
            Bounds otherBounds = otherWidget.volume.GetWorldBounds(otherWidget.transform);
            return Vector3.Lerp(elementBounds.min, elementBounds.max, elementPercent).y < Vector3.Lerp(otherBounds.min, otherBounds.max, otherPercent).y;
        }

        #region Foreach

        /// <summary>
        /// Executes the action once for a matching object for the predicate. If predicate null accepts all objects.
        /// </summary>
        public void DoForFirst<T>(Predicate<T> predicate, Action<T> action) where T : Component
        {
            foreach (var go in createdElements.Values)
            {
                var t = go.GetComponent<T>();
                if (t != null && (predicate == null || predicate(t)))
                {
                    action(t);
                    break;
                }
            }
        }

        #endregion

		#region debug
		public string Debug()
		{
			return Debug(new VirtualElementGroupDebugOptions());
		}

		public string Debug(VirtualElementGroupDebugOptions options)
		{
			StringBuilder result = new StringBuilder();
			int maxLength = 0;
			Dictionary<VirtualElement, string> names = new Dictionary<VirtualElement, string>();
			for (int i = 0; i < elements.Count; i++)
			{
				VirtualElement e = elements[i];
				string name = options.GetElementName(e, i);
				names.Add(e, name);
				maxLength = Math.Max(maxLength, name.Length);
			}

			foreach (VirtualElement element in elements)
			{
				result.AppendLine(string.Format("{0," + (maxLength + 5) + "}, position = {1,40} ", names[element], layoutData.elements[element].localPosition));
			}

			return result.ToString();
		}
		#endregion
		#endregion
	}
}
