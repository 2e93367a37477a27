/*
 * Pools widget instances made from prefabs. Placeholders borrow a widget on Initialize and return
 * it on Release. A free widget is matched by prefab and tag before a new one is instantiated. The
 * set of registered placeholders decides which free widgets CollectGarbage keeps.
 */
using Assets.Code.Utils;
using Dallato;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class SharedMenuElementManager : MonoBehaviour
	{
		private static SharedMenuElementManager instance = null;
		
		private class Data 
		{
			public Widget widget;
			public Widget prefab;
			public string tag;
			public SharedMenuElement element;
		}

		private List<Data> freeElements = new List<Data>();
		private Dictionary<SharedMenuElement, Data> usedElements = new Dictionary<SharedMenuElement, Data>();
		
		private HashSet<SharedMenuElement> registeredElements = new HashSet<SharedMenuElement>();

		public static SharedMenuElementManager Instance 
		{
			get
			{
				if (instance == null)
				{
					// Found by a scene search on first use and then cached; returns null when the
					// scene has no manager.
					instance = FindObjectOfType<SharedMenuElementManager>();
				}
				return instance;
			}
        }

		#region Initialize / Release

		public void Initialize(SharedMenuElement sharedElement)
		{
			Data data = GetCreatedElement(sharedElement);
			
			// Dictionary.Add throws if this element already holds a widget, which is why
			// SharedMenuElement.Initialize returns early in that case.
			this.usedElements.Add(data.element, data);
			
			sharedElement.AttachElement(data.widget);
		}

		public void Release(SharedMenuElement sharedElement)
		{
			// The element drops its widget reference and fires its release listeners before the
			// widget is pooled.
			sharedElement.NotifyRelease();

			Data data = null;

			if (usedElements.TryGetValue(sharedElement, out data))
			{
				Push(data);
			}
			else
			{
				Destroy(data.widget.gameObject);
			}
		}
		
		private Data GetCreatedElement(SharedMenuElement element)
		{
			// Trying to find an existing object
			Data widget = freeElements.FirstOrDefault(e => e.prefab == element.Prefab && e.tag == element.tag);
			
			if (widget != null)
			{
				freeElements.Remove(widget);
				// Reused data is rebound to the new element.
				widget.element = element;
				return widget;
			}
			
			// Creating new object
			return new Data { prefab = element.Prefab, tag = element.tag, widget = CreateWidget(element.Prefab), element = element };
		}

		
		private Widget CreateWidget(Widget prefab)
		{
			return ((GameObject)Instantiate(prefab.gameObject, Vector3.zero, Quaternion.identity)).GetComponent<Widget>();
		}
		
		#endregion
		
		#region Push / Pool
		
		private void Push(Data data)
		{
			this.usedElements.Remove(data.element);
			this.freeElements.Add(data);
			
			// Parented under the manager so the widget survives the placeholder's destruction.
			data.widget.transform.parent = transform;
		}
		
		public void UpdateSharedElementsVisibility()
		{
			// A free widget stays shown only while the element that last used it is active in the
			// hierarchy.
			this.freeElements.ForEach(e => e.widget.gameObject.SetActive(e.element != null && e.element.gameObject.activeInHierarchy));
        }
		
		public void CollectGarbage()
		{
			// Free entries whose prefab and tag no registered element uses; collected first so
			// freeElements is not changed while it is being enumerated.
			HashSet<Data> garbageData = new HashSet<Data>(this.freeElements.Where(e => 
				registeredElements.FirstOrDefault(r => r.Prefab == e.prefab && r.tag == e.tag) == null));

			garbageData.ForEach(e =>
			{
				Destroy(e.widget.gameObject);
				this.freeElements.Remove(e);
			});
			
			// The surviving free widgets are hidden.
			this.freeElements.ForEach(e => e.widget.gameObject.SetActive(false));
		}
		
		public void Register(SharedMenuElement element)
		{
			registeredElements.Add(element);
		}
		
		public void Unregister(SharedMenuElement element)
		{
			registeredElements.Remove(element);
		}
		
		#endregion
	}
}
