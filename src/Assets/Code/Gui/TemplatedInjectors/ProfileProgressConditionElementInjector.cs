/*
 * After base instance initialisation, passes the condition type chosen in the inspector to the
 * profile progress condition element's SetupType.
 */
namespace Assets.Code.Gui.TemplatedInjectors
{
	using UnityEngine;

	using Assets.Code.View.Elements.Profile;

	internal class ProfileProgressConditionElementInjector : TemplatedInjector<ProfileProgressConditionElement>
	{
		#region Inspector

		[SerializeField]
		private ProfileProgressConditionElement.ConditionType type;
		#endregion

		protected override void InitInstance()
		{
			base.InitInstance();

			Component.SetupType(type);
		}
	}
}
