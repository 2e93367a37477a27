/*
 * Sets the contest buff slot's minimenu position from the inspector, defaulting to CENTER. This is
 * done in Awake, after the base Awake, rather than at instance initialisation.
 */
namespace Assets.Code.Gui.TemplatedInjectors
{
	using UnityEngine;

	using Assets.Code.View.Elements.Buffs;

	/// <summary>
	/// Buff slot element injector.
	/// </summary>
	internal class ContestBuffSlotElementInjector : TemplatedInjector<ContestBuffSlotElement>
	{
		[SerializeField]
		private ContestBuffSlotElement.MinimenuPosition minimenuPosition = ContestBuffSlotElement.MinimenuPosition.CENTER;

		protected override void Awake()
		{
			base.Awake();

			Component.SetMinimenuPosition(minimenuPosition);
		}
	}
}
