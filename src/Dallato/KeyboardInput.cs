using System;
using Dallato.Input.Events;
using UnityEngine;

namespace Dallato
{
	/// <summary>
	/// Text field: a tap focuses it, then typed characters edit its text (backspace deletes, return submits)
	/// until Defocus. Its text content shows the text, or the placeholder while the text is empty.
	/// </summary>
	[AddComponentMenu("Dallato/Keyboard Input")]
	public class KeyboardInput : MonoBehaviour
	{
		public string placeholderText = string.Empty;

		[SerializeField]
		private TextContent textContent;

		public event Action textChanged;

		public event KeyboardInputSubmitDelegate onSubmit;

		public event KeyboardInputSubmitDelegate onFocus;

		public event KeyboardInputSubmitDelegate onDefocus;

		private string text = string.Empty;
		private bool focused;

		public string Text
		{
			get { return text; }
			set
			{
				if (text != value)
				{
					text = value ?? string.Empty;
					Revalidate();
					DelegateHelper.Invoke(textChanged);
				}
			}
		}

		public bool IsFocused
		{
			get { return focused; }
		}

		public void Revalidate()
		{
			if (textContent != null)
			{
				textContent.Text = string.IsNullOrEmpty(text) ? placeholderText : text;
			}
		}

		public void Open()
		{
			if (!focused)
			{
				focused = true;
				if (onFocus != null)
				{
					onFocus(this);
				}
			}
		}

		public void Defocus()
		{
			if (focused)
			{
				focused = false;
				if (onDefocus != null)
				{
					onDefocus(this);
				}
			}
		}

		private void Awake()
		{
			Util.GetGestureHandlers(gameObject).tap.Add(OnTap);
		}

		private bool OnTap(TapInfo info)
		{
			Open();
			return true;
		}

		private void Update()
		{
			if (!focused)
			{
				return;
			}
			foreach (char c in UnityEngine.Input.inputString)
			{
				if (c == '\b')
				{
					if (text.Length > 0)
					{
						Text = text.Substring(0, text.Length - 1);
					}
				}
				else if (c == '\n' || c == '\r')
				{
					if (onSubmit != null)
					{
						onSubmit(this);
					}
				}
				else
				{
					Text = text + c;
				}
			}
		}
	}
}
