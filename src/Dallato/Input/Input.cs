using UnityEngine;

namespace Dallato.Input
{
	/// <summary>
	/// Input processor on the Root's object: runs, once, what waits for the next touch, and lets the touch through to the other processors.
	/// </summary>
	public class Input : InputProcessor
	{
		private static Input instance;

		private readonly OrderedDelegate onNextTouch = new OrderedDelegate();

		public static Input Instance
		{
			get
			{
				if (instance == null)
				{
					GameObject root = Root.GetInstance().gameObject;
					instance = root.GetComponent<Input>() ?? root.AddComponent<Input>();
				}
				return instance;
			}
		}

		public OrderedDelegate OnNextTouch
		{
			get { return onNextTouch; }
		}

		/// <summary>
		/// Runs before any processor gets the frame's touches, so a touch that another processor handles counts too.
		/// </summary>
		public override void BeforeProcessing()
		{
			for (int i = 0; i < UnityEngine.Input.touchCount; i++)
			{
				if (UnityEngine.Input.GetTouch(i).phase == TouchPhase.Began)
				{
					onNextTouch.InvokeAndClear();
					return;
				}
			}
		}

		public override bool TouchDown(int screenX, int screenY, int pointer)
		{
			return false;
		}

		public override bool TouchDragged(int screenX, int screenY, int pointer)
		{
			return false;
		}

		public override bool TouchUp(int screenX, int screenY, int pointer)
		{
			return false;
		}
	}
}
