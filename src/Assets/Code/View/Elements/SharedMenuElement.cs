/*
 * A placeholder that borrows a widget instance from SharedMenuElementManager. Initialize asks the
 * manager for a pooled or new widget, which arrives through AttachElement and is parented here.
 * Release hides the widget and hands it back, and the manager then calls NotifyRelease.
 * OnInitialize and OnRelease listeners run at those two moments, and SetupFirstTime runs a
 * one-time setup per widget instance.
 */
using System;
using Dallato;
using UnityEngine;
using Assets.Code.Model;

namespace Assets.Code.View.Elements
{
    [ExecuteInEditMode]
	public class SharedMenuElement : MonoBehaviour, ISerializationCallbackReceiver
	{
		# region Variable Declarations
		
		[SerializeField]
		private Widget prefab;
		private Widget widget;

		private Widget lastPrefab;

		[SerializeField]
		private string sharedElementTag = string.Empty;
		
		private OrderedDelegate<SharedMenuElement> onInitialize = new OrderedDelegate<SharedMenuElement>();
		private OrderedDelegate<SharedMenuElement> onRelease = new OrderedDelegate<SharedMenuElement>();

		public Widget Prefab { get { return prefab; } }
		public string SharedElementTag { get { return sharedElementTag; } }

		public OrderedDelegate<SharedMenuElement> OnInitialize { get { return onInitialize; } }
		public OrderedDelegate<SharedMenuElement> OnRelease { get { return onRelease; } }

		public Widget Element { get { return widget; } }

		# endregion

		public void SetupFirstTime<T>(Action<T> action)
		{
			// Get reads the widget, so a widget must be attached; the flag component limits the
			// action to once per widget, even when placeholders take turns with it.
			if (Get<SharedMenuElementSetupFlag>() != null)
			{
				return;
			}

			T component = Get<T>();

			if (component != null)
			{
				action(Get<T>());
				widget.gameObject.AddComponent<SharedMenuElementSetupFlag>();
			}
		}

        #region Awake/Destroy

        protected virtual void Awake()
		{
			// Runs in edit mode too, but registers only while playing.
			if (!Application.isPlaying) return;
			
			SharedMenuElementManager.Instance.Register(this);
		}

		private void OnDestroy()
		{
			if (!Application.isPlaying) return;
			
			SharedMenuElementManager.Instance.Unregister(this);
		}
		
		#endregion

		#region Initialize / Release

		public virtual bool Initialize()
		{
			// When a widget is already held, returns false and requests nothing.
			if (this.widget != null)
			{
				return false;
			}
			
			// Initializes the shared element with a prefab instance
			SharedMenuElementManager.Instance.Initialize(this);

			return true;
		}
		
		public virtual bool Release()
		{
			if (this.widget == null)
			{
				return false;
			}

			// Deactivated before the manager takes the widget back.
			this.widget.gameObject.SetActive(false);

			SharedMenuElementManager.Instance.Release(this);

			return true;
		}

		#endregion

		#region Attach / Release

		public void AttachElement(Widget widget)
		{
			this.widget = widget;
			
			// The local transform is reset so the widget sits exactly on this placeholder.
			widget.transform.parent = transform;
			widget.transform.localPosition = Vector3.zero;
			widget.transform.localRotation = Quaternion.identity;
			widget.transform.localScale = Vector3.one;
			widget.gameObject.SetActive(true);
			widget.Revalidate();

			onInitialize.Invoke(this);
        }

		public void NotifyRelease()
		{
			// Cleared before listeners run, so they see IsCreated as false.
			widget = null;

			onRelease.Invoke(this);
		}

        #endregion

        public bool IsCreated
		{
			get
			{
				return this.widget != null;
			}
		}

		public T Get<T>()
		{
			return this.widget.GetComponent<T>();
		}

		public void OnBeforeSerialize()
		{
			// Only in the editor outside play mode, and when a prefab replace or project-window
			// drag is on the stack, the instance is destroyed so it is not saved into the prefab.
			if (widget != null && IsBeingSerializedToPrefab && !Application.isPlaying)
			{
				DestroyImmediate(widget.gameObject);
			}
		}

		private bool IsBeingSerializedToPrefab
		{
			get
			{
				return
					Environment.StackTrace.IndexOf("UnityEditor.PrefabUtility.ReplacePrefab") != -1 ||
					Environment.StackTrace.IndexOf("UnityEditorInternal.InternalEditorUtility.ProjectWindowDrag") != -1;
			}
		}

		public void OnAfterDeserialize()
		{

		}
	}
}
