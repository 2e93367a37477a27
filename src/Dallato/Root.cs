using Dallato.Input;
using UnityEngine;

namespace Dallato
{
	/// <summary>
	/// Root of the UI: holds the main camera and, each frame, hands the touches to the input processors on its
	/// object, first to last until one handles them, unless input is blocked.
	/// </summary>
	public class Root : MonoBehaviour
	{
		private static Root instance;

		[SerializeField]
		private Camera mainCamera;

		private int inputBlocks;

		public static Root GetInstance()
		{
			if (instance == null)
			{
				instance = FindObjectOfType<Root>();
				if (instance == null)
				{
					instance = new GameObject("Root", typeof(Root), typeof(GestureDetector)).GetComponent<Root>();
				}
			}
			return instance;
		}

		public Camera MainCamera
		{
			get { return mainCamera; }
		}

		public void BlockInput()
		{
			inputBlocks++;
		}

		public void UnlockInput()
		{
			inputBlocks = Mathf.Max(0, inputBlocks - 1);
		}

		private void Update()
		{
			if (inputBlocks > 0)
			{
				return;
			}

			InputProcessor[] processors = GetComponents<InputProcessor>();
			foreach (InputProcessor processor in processors)
			{
				processor.BeforeProcessing();
			}

			for (int i = 0; i < UnityEngine.Input.touchCount; i++)
			{
				Touch touch = UnityEngine.Input.GetTouch(i);
				int x = (int)touch.position.x;
				int y = (int)touch.position.y;
				foreach (InputProcessor processor in processors)
				{
					if (Process(processor, touch.phase, x, y, i))
					{
						break;
					}
				}
			}
		}

		private static bool Process(InputProcessor processor, TouchPhase phase, int x, int y, int pointer)
		{
			switch (phase)
			{
				case TouchPhase.Began:
					return processor.TouchDown(x, y, pointer);
				case TouchPhase.Moved:
					return processor.TouchDragged(x, y, pointer);
				case TouchPhase.Ended:
				case TouchPhase.Canceled:
					return processor.TouchUp(x, y, pointer);
				default:
					return false;
			}
		}
	}
}
