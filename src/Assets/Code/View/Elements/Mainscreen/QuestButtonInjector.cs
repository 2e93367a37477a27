/*
 * Injector for placing QuestButton instances from a template.
 */
using Assets.Code.View.Injectors;

namespace Assets.Code.View.Elements.Mainscreen
{
	public class QuestButtonInjector : TemplatedButtonInjector<QuestButton>
	{
	}
}
