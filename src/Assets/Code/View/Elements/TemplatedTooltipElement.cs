/*
 * Gives subclasses the first stored model of type T, else default(T).
 */
namespace Assets.Code.View.Elements
{
    public class TemplatedTooltipElement<T> : TooltipElement
    {
        protected T Model { get { return GetModelWithDefaultValue<T>(default(T)); } }
    }
}
