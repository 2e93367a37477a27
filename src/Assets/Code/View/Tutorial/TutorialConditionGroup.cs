/*
 * A set of conditions that must all pass for the group to pass.
 */
namespace Assets.Code.View.Tutorial
{
	[System.Serializable]
	public class TutorialConditionGroup
	{
		public TutorialCondition[] conditions;
	}
}
