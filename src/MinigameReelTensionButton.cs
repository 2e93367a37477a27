/*
 * Lets an on-screen button or the space key drive reel tension. A press invokes maxTension and a
 * release invokes minTenstion, and each also sets the animator's pressed flag. Update mirrors the
 * space key onto the button with SetPressed, but only when the key state changes.
 */
using Assets.Code.Gui;
using Dallato;
using UnityEngine;

public class MinigameReelTensionButton : MonoBehaviour
{
	public OrderedDelegate minTenstion = new OrderedDelegate();
	public OrderedDelegate maxTension = new OrderedDelegate();
	private bool spacePressed;

	[SerializeField]
	private Button button;
	[SerializeField]
	private Animator animator;

	private void Awake()
	{
		button.pressed += OnPressed;
		button.released += OnReleased;
	}

	private void OnPressed(Button button)
	{
		maxTension.Invoke();
		animator.SetBool("pressed", true);
	}

	private void OnReleased(Button button)
	{
		minTenstion.Invoke();
		animator.SetBool("pressed", false);
	}

	private void Update()
	{
		var pressed = Input.GetKey(KeyCode.Space);
		if (pressed != spacePressed)
		{
			spacePressed = pressed;
			button.SetPressed(spacePressed);
		}
	}
}
