/*
 * Steps through a list of items with previous and next buttons, showing the selected item's text
 * and raising OnSelectionChanged with its data. Items come from one of the three setup methods,
 * each of which resets the selection to none, so a selection must be made before GetSelected is
 * used. Limited mode disables the buttons at the ends, and Circural mode wraps around; any step or
 * lookup that lands outside the list throws.
 */
using Dallato;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ComboBoxItem
	{
		public ComboBoxItem(object data, string text)
		{
			Data = data;
			Text = text;
		}

		public string Text { get; private set; }
		public object Data { get; private set; }
	}

	public class ComboBox : MonoBehaviour
	{
		public enum Type
		{
			Limited,
			Circural
		}

		[SerializeField] private Type type;
		[SerializeField] private Gui.ButtonInjector previousButton;
		[SerializeField] private Gui.ButtonInjector nextButton;
		[SerializeField] private TextContent text;

		/// <summary>
		/// Null until one of the setup methods is called; every selection method needs it.
		/// </summary>
		private List<ComboBoxItem> items;

		public OrderedDelegate<ComboBox, object> OnSelectionChanged = new OrderedDelegate<ComboBox, object>();

		/// <summary>
		/// -1 means nothing selected; it differs from every valid index, so the first selection
		/// after setup always raises the change event.
		/// </summary>
		private int selectedIndex = -1;

		public int SelectedIndex
		{
			get { return selectedIndex; }
		}

		public T GetSelected<T>()
		{
			// Throws while nothing is selected, because the index is -1.
			return (T)items[selectedIndex].Data;
		}

		private void Awake()
		{
			if (previousButton != null)
			{
				previousButton.clicked += SelectPrevious;
			}

			if (nextButton != null)
			{
				nextButton.clicked += SelectNext;
			}
		}

		public void SetupWithInt(int minValue, int delta, int elementsCount)
		{
			items = new List<ComboBoxItem>();
			selectedIndex = -1;
			for (int i = 0; i < elementsCount; ++i)
			{
				// E.g. minValue 10, delta 5 and 3 elements give items 10, 15 and 20.
				int value = minValue + i * delta;
				items.Add(new ComboBoxItem(value, value.ToString()));
			}
		}

		public void SetupWithToString<T>(IEnumerable<T> elements)
		{
			items = elements.Select(e => new ComboBoxItem(e, e.ToString())).ToList();
			selectedIndex = -1;
		}

		public void Setup(IEnumerable<ComboBoxItem> items)
		{
			this.items = new List<ComboBoxItem>(items);
			selectedIndex = -1;
		}

		public void SelectFirst()
		{
			Select(items.First().Data);
		}

		public void SelectLast()
		{
			Select(items.Last().Data);
		}

		public void Select(object value)
		{
			// Picks the first item whose data equals the value; a value not in the list gives -1
			// and throws.
			SetSelectedIndex(items.FindIndex(v => v.Data.Equals(value)));
		}

		public void Select<T>(T value)
		{
			// Boxing to object lets value types match by Equals, e.g. int 15 matches the boxed
			// item 15.
			Select((object)value);
		}

		public void SelectNext()
		{
			// From no selection this gives index 0; in Limited mode stepping past the last item
			// throws rather than stopping.
			int newSelectedIndex = selectedIndex + 1;
			if (type == Type.Circural)
			{
				if (newSelectedIndex >= items.Count)
				{
					newSelectedIndex = 0;
				}
			}
			SetSelectedIndex(newSelectedIndex);
		}

		public void SelectPrevious()
		{
			int newSelectedIndex = selectedIndex - 1;
			if (type == Type.Circural)
			{
				if (newSelectedIndex < 0)
				{
					// Also covers no selection: -1 - 1 is -2, so Circural mode jumps to the last
					// item.
					newSelectedIndex = items.Count - 1;
				}
			}
			SetSelectedIndex(newSelectedIndex);
		}

		private void SetSelectedIndex(int selectedIndex)
		{
			if (selectedIndex < 0 || selectedIndex >= items.Count)
			{
				throw new ArgumentException("Combo box, selected not existing element");
			}
			// Selecting the current index again changes nothing and raises no event.
			if (this.selectedIndex != selectedIndex)
			{
				this.selectedIndex = selectedIndex;
				if (text != null)
				{
					text.Text = items[selectedIndex].Text;
				}
				UpdateButtons();
				// Raised after text and buttons are updated, so handlers see the new state.
				OnSelectionChanged.Invoke(this, items[selectedIndex].Data);
			}
		}

		private void UpdateButtons()
		{
			// In Circural mode both buttons stay enabled, since every step wraps.
			if (type == Type.Limited)
			{
				if (previousButton != null)
				{
					previousButton.Component.SetEnabled(selectedIndex > 0);
				}
				if (nextButton != null)
				{
					nextButton.Component.SetEnabled(selectedIndex < items.Count - 1);
				}
			}
		}
	}
}
