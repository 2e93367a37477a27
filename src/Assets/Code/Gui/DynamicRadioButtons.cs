/*
 * Builds one pooled button per data item under a pack layout and keeps at most one item selected,
 * like a radio group. Setup returns the previous buttons to the pool, then pops a button (or a
 * button injector that wraps one) for each item, records maps between items, buttons and
 * GameObjects, and revalidates the layout. SetupAutomatic also takes definitions that carry
 * per-item text, a content GameObject shown only while its item is selected, and a setup callback,
 * and then calls Setup. Clicks and toggles go through DoSelect, which untoggles the old button,
 * toggles the new one and raises OnSelectionChanged, or OnImmediateSelection for a silent
 * selection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Utils;
using Assets.Code.View.Injectors;
using Dallato;
using UnityEngine;

namespace Assets.Code.Gui
{
	public class DynamicRadioButtons<Button, ButtonInjector> : MonoBehaviour where Button : global::Assets.Code.Gui.Button where ButtonInjector : TemplatedButtonInjector<Button>
	{
		/// <summary>
		/// Used directly when set; when null, InsertData and ClearElementList fall back to
		/// buttonInjectorPrefab and take the button from the injector's Component.
		/// </summary>
		[SerializeField]
		private Button buttonPrefab;

		[SerializeField]
		private ButtonInjector buttonInjectorPrefab;

		[SerializeField]
		private PackLayout packLayout;

		/// <summary>
		/// When true, Setup selects the first item with notification; forceAutoInit does the same
		/// for a single call.
		/// </summary>
		[SerializeField]
		private bool autoInit;

		/// <summary>
		/// Created lazily on the first Setup and parented to this transform.
		/// </summary>
		private Pool pool;

		private object selected;

		/// <summary>
		/// Set by the first DoSelect, which is the only point where every definition's content
		/// object is hidden up front.
		/// </summary>
		private bool wasSelected;

		public OrderedDelegate<DynamicRadioButtons<Button, ButtonInjector>> OnSetup = new OrderedDelegate<DynamicRadioButtons<Button, ButtonInjector>>();

		public OrderedDelegate<DynamicRadioButtons<Button, ButtonInjector>, object> OnSelectionChanged = new OrderedDelegate<DynamicRadioButtons<Button, ButtonInjector>, object>();

		public OrderedDelegate<DynamicRadioButtons<Button, ButtonInjector>, object> OnImmediateSelection = new OrderedDelegate<DynamicRadioButtons<Button, ButtonInjector>, object>();

		public OrderedDelegate<DynamicRadioButtons<Button, ButtonInjector>, Button> OnButtonCreated = new OrderedDelegate<DynamicRadioButtons<Button, ButtonInjector>, Button>();

		public OrderedDelegate<DynamicRadioButtons<Button, ButtonInjector>, Button, object> OnButtonSetup = new OrderedDelegate<DynamicRadioButtons<Button, ButtonInjector>, Button, object>();

		/// <summary>
		/// Filled only by SetupAutomatic, in input order; getOrder and getButtonDefinition index
		/// into it, and plain Setup leaves it unchanged.
		/// </summary>
		protected List<DynamicRadioButtons<Button, ButtonInjector>.DynamicRadioButtonDefinition> dataInOrder = new List<DynamicRadioButtons<Button, ButtonInjector>.DynamicRadioButtonDefinition>();

		/// <summary>
		/// InsertData fills these three maps and ClearElementList empties them. Data items are used
		/// as keys with Add, so a duplicate item in one Setup throws ArgumentException.
		/// </summary>
		private Dictionary<GameObject, object> gameObjectToData = new Dictionary<GameObject, object>();

		private Dictionary<Button, object> buttonToData = new Dictionary<Button, object>();

		private Dictionary<object, Button> dataToButton = new Dictionary<object, Button>();

		/// <summary>
		/// Filled only by SetupAutomatic; SetupText and SetPrefabVisible skip items that have no
		/// entry here.
		/// </summary>
		private Dictionary<object, DynamicRadioButtons<Button, ButtonInjector>.DynamicRadioButtonDefinition> dataToDefinition = new Dictionary<object, DynamicRadioButtons<Button, ButtonInjector>.DynamicRadioButtonDefinition>();

		public object Selected
		{
			get
			{
				return selected;
			}
		}

		/// <summary>
		/// Returns null for a reference DataType when nothing is selected; unboxing null to a value
		/// type throws NullReferenceException.
		/// </summary>
		public DataType GetSelected<DataType>()
		{
			return (DataType)selected;
		}

		/// <summary>
		/// Returns -1 when no definition holds t, because FindIndex does that.
		/// </summary>
		public int getOrder<DataType>(DataType t)
		{
			return dataInOrder.FindIndex((DynamicRadioButtons<Button, ButtonInjector>.DynamicRadioButtonDefinition x) => x.data.Equals(t));
		}

		/// <summary>
		/// Returns null instead of throwing for an out-of-range index, e.g. index 3 when there are
		/// three definitions.
		/// </summary>
		protected DynamicRadioButtons<Button, ButtonInjector>.DynamicRadioButtonDefinition getButtonDefinition(int index)
		{
			if (index >= 0 && index < dataInOrder.Count)
			{
				return dataInOrder[index];
			}
			return null;
		}

		public void Setup<DataType>(IEnumerable<DataType> data, bool forceAutoInit = false)
		{
			// ClearSelection must run before ClearElementList, because it looks up the selected
			// button in dataToButton, which ClearElementList empties.
			CreatePool();
			ClearSelection();
			ClearElementList();
			InsertData(data);
			// Checking the count first keeps First from throwing on an empty sequence. data is
			// enumerated twice, by InsertData and by First.
			if ((autoInit || forceAutoInit) && gameObjectToData.Count > 0)
			{
				DoSelect(data.First<DataType>());
			}
		}

		/// <summary>
		/// Hides only the content objects; the buttons and the selection stay as they are.
		/// </summary>
		public void HideTabs<DataType>(IEnumerable<DynamicRadioButtonDefinition<DataType>> data)
		{
			foreach (DynamicRadioButtonDefinition<DataType> definition in data)
			{
				if (definition.gameObject != null)
				{
					definition.gameObject.SetActive(false);
				}
			}
		}

		public void SetupAutomatic<DataType>(IEnumerable<DynamicRadioButtonDefinition<DataType>> data, bool forceAutoInit = false)
		{
			// OnSetup fires before any state changes.
			OnSetup.Invoke(this);
			// Runs while the old dataToDefinition is still in place, so the previous selection's
			// content object is hidden. The later ClearSelection inside Setup then finds nothing
			// selected.
			ClearSelection();
			dataInOrder = (from d in data
			select DynamicRadioButtons<Button, ButtonInjector>.DynamicRadioButtonDefinition.Create<DataType>(d)).ToList<DynamicRadioButtons<Button, ButtonInjector>.DynamicRadioButtonDefinition>();
			// ToDictionary throws on two definitions with equal data.
			dataToDefinition = dataInOrder.ToDictionary((DynamicRadioButtons<Button, ButtonInjector>.DynamicRadioButtonDefinition x) => x.data, (DynamicRadioButtons<Button, ButtonInjector>.DynamicRadioButtonDefinition x) => x);
			Setup<DataType>((from d in data
			select d.data), forceAutoInit);
		}

		/// <summary>
		/// Select raises OnSelectionChanged and SilentSelect raises OnImmediateSelection. Both do
		/// nothing when the item is already selected.
		/// </summary>
		public void Select<DataType>(DataType data)
		{
			DoSelect(data, true);
		}

		public void SilentSelect<DataType>(DataType data)
		{
			DoSelect(data, false);
		}

		/// <summary>
		/// Buttons are cast with as, so a button that is not a TabButtonWithNotification arrives as
		/// null. The order follows buttonToData's enumeration, not dataInOrder.
		/// </summary>
		public void enumerateButtons<DataType>(DynamicRadioButtons<Button, ButtonInjector>.ExecutePerButton<DataType> method)
		{
			foreach (KeyValuePair<Button, object> keyValuePair in buttonToData)
			{
				method(keyValuePair.Key as TabButtonWithNotification, (DataType)keyValuePair.Value);
			}
		}

		private void CreatePool()
		{
			if (pool == null)
			{
				pool = new Pool(base.transform);
			}
		}

		private void ClearElementList()
		{
			// Each GameObject is pushed under the same prefab key InsertData popped it with.
			// dataToDefinition is kept.
			foreach (GameObject go in gameObjectToData.Keys)
			{
				GameObject prefab;
				if (buttonPrefab != null)
				{
					prefab = buttonPrefab.gameObject;
				}
				else
				{
					prefab = buttonInjectorPrefab.gameObject;
				}
				pool.Push(prefab, go);
			}
			buttonToData.Clear();
			dataToButton.Clear();
			gameObjectToData.Clear();
		}

		private void InsertData(IEnumerable data)
		{
			// Used only in the injector branch, to keep sibling order the same as input order.
			int siblingIndex = 0;
			foreach (object item in data)
			{
				bool isNew = false;
				Button button = null;
				if (buttonPrefab != null)
				{
					GameObject gameObject = pool.Pop(buttonPrefab.gameObject, out isNew);
					button = gameObject.GetComponent<Button>();
					// Reparents the pooled object under packLayout and resets position and scale,
					// so a reused instance does not keep an earlier transform.
					button.transform.parent = null;
					button.transform.parent = packLayout.transform;
					button.transform.localPosition = Vector3.zero;
					button.transform.localScale = buttonPrefab.transform.localScale;
					gameObjectToData.Add(button.gameObject, item);
				}
				else
				{
					ButtonInjector buttonInjector = pool.Pop(buttonInjectorPrefab.gameObject, out isNew).GetComponent<ButtonInjector>();
					buttonInjector.transform.parent = null;
					buttonInjector.transform.parent = packLayout.transform;
					buttonInjector.transform.SetSiblingIndex(siblingIndex);
					buttonInjector.transform.localPosition = Vector3.zero;
					buttonInjector.transform.localScale = buttonInjectorPrefab.transform.localScale;
					button = buttonInjector.Component;
					gameObjectToData.Add(buttonInjector.gameObject, item);
				}
				buttonToData.Add(button, item);
				dataToButton.Add(item, button);
				SetupText(button, item);
				// Handlers and OnButtonCreated run only when the pool reports a new instance, so a
				// reused button is not subscribed again; OnButtonSetup below runs for every item
				// on every Setup.
				if (isNew)
				{
					button.clicked += new Action<global::Assets.Code.Gui.Button>(OnButtonClicked);
					button.toggled += new Action<global::Assets.Code.Gui.Button>(OnButtonClicked);
					OnButtonCreated.Invoke(this, button);
				}
				OnButtonSetup.Invoke(this, button, item);
				siblingIndex++;
			}
			packLayout.Revalidate();
		}

		/// <summary>
		/// Acts only when the item has a definition with non-null text. The onSetup callback is
		/// also skipped when the text is null.
		/// </summary>
		private void SetupText(Button button, object data)
		{
			DynamicRadioButtons<Button, ButtonInjector>.DynamicRadioButtonDefinition dynamicRadioButtonDefinition = null;
			dataToDefinition.TryGetValue(data, out dynamicRadioButtonDefinition);
			if (dynamicRadioButtonDefinition != null && dynamicRadioButtonDefinition.text != null)
			{
				button.SetupTextPermanent(dynamicRadioButtonDefinition.text);
				// When the button sits under a TemplatedButtonInjector, its toggled, normal and
				// disabled text ids all get the same text, so changing state does not swap the
				// label.
				TemplatedButtonInjector<Button> component = button.transform.parent.GetComponent<TemplatedButtonInjector<Button>>();
				if (component != null)
				{
					string text = dynamicRadioButtonDefinition.text;
					component.ToggledTextId = text;
					component.NormalTextId = text;
					component.DisabledTextId = text;
				}
				if (dynamicRadioButtonDefinition.onSetup != null)
				{
					dynamicRadioButtonDefinition.onSetup(button.gameObject, data);
				}
			}
		}

		/// <summary>
		/// Both clicked and toggled route here; buttonToData maps the clicked button back to its
		/// item.
		/// </summary>
		private void OnButtonClicked(global::Assets.Code.Gui.Button button)
		{
			Button button2 = (Button)((object)button);
			DoSelect(buttonToData[button2], true);
		}

		private void ClearSelection()
		{
			if (selected != null)
			{
				dataToButton[selected].SetToggle(false);
				SetPrefabVisible(selected, false);
			}
			selected = null;
		}

		public global::Assets.Code.Gui.Button getButton<DataType>(DataType data)
		{
			return dataToButton[data];
		}

		/// <summary>
		/// Example: with A selected, Select(B) untoggles A and hides its content, then toggles B,
		/// shows its content and raises OnSelectionChanged(B). Calling Select(B) again changes
		/// nothing. Data that is not in the current set throws KeyNotFoundException at
		/// dataToButton.
		/// </summary>
		private void DoSelect(object data, bool notify = true)
		{
			if (!wasSelected)
			{
				wasSelected = true;
				// Runs once per component, not once per Setup, so content objects of definitions
				// added by later SetupAutomatic calls are not hidden here.
				dataToDefinition.Where((KeyValuePair<object, DynamicRadioButtons<Button, ButtonInjector>.DynamicRadioButtonDefinition> d) => d.Value.gameObject != null).ForEach(delegate(KeyValuePair<object, DynamicRadioButtons<Button, ButtonInjector>.DynamicRadioButtonDefinition> d)
				{
					d.Value.gameObject.SetActive(false);
				});
			}
			if (!object.Equals(selected, data))
			{
				ClearSelection();
				selected = data;
				dataToButton[selected].SetToggle(true);
				SetPrefabVisible(selected, true);
				if (notify)
				{
					OnSelectionChanged.Invoke(this, selected);
					return;
				}
				OnImmediateSelection.Invoke(this, selected);
			}
		}

		/// <summary>
		/// Virtual, so subclasses can change how selecting shows or hides per-item content.
		/// </summary>
		protected virtual void SetPrefabVisible(object data, bool visible)
		{
			DynamicRadioButtons<Button, ButtonInjector>.DynamicRadioButtonDefinition dynamicRadioButtonDefinition = null;
			dataToDefinition.TryGetValue(data, out dynamicRadioButtonDefinition);
			if (dynamicRadioButtonDefinition != null && dynamicRadioButtonDefinition.gameObject != null)
			{
				dynamicRadioButtonDefinition.gameObject.SetActive(visible);
			}
		}

		/// <summary>
		/// Stores data typed as object, so definitions of any DataType fit in one list; Create
		/// copies all four fields.
		/// </summary>
		protected class DynamicRadioButtonDefinition : global::Assets.Code.Gui.DynamicRadioButtonDefinition<object>
		{
			public static DynamicRadioButtons<Button, ButtonInjector>.DynamicRadioButtonDefinition Create<DataType>(global::Assets.Code.Gui.DynamicRadioButtonDefinition<DataType> original)
			{
				return new DynamicRadioButtons<Button, ButtonInjector>.DynamicRadioButtonDefinition
				{
					data = original.data,
					gameObject = original.gameObject,
					text = original.text,
					onSetup = original.onSetup
				};
			}
		}

		public delegate void ExecutePerButton<DataType>(TabButtonWithNotification button, DataType definition);
	}
}
