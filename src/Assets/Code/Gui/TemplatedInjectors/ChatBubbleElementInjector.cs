/*
 * After base initialisation, tells the injected chat bubble whether it is the player's bubble,
 * using an inspector flag.
 */
namespace Assets.Code.Gui.TemplatedInjectors
{
	using UnityEngine;

	using Assets.Code.View.Elements;

	internal class ChatBubbleElementInjector : TemplatedInjector<ChatBubbleElement>
	{
		#region Inspector

		[SerializeField]
		private bool isPlayer;
		#endregion

		protected override void InitInstance()
		{
			base.InitInstance();
			Component.SetIsPlayer(isPlayer);
		}
	}
}
