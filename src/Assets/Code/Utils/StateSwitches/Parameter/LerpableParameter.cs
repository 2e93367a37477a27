/*
 * Base for parameters that blend: startParam holds the value captured at BeginApply, used as the
 * blend's origin.
 */
namespace Assets.Code.Utils.StateSwitches.Parameter
{
    public abstract class LerpableParameter<Object, Param> : InStateParameter<Object, Param>
    {
        protected Param startParam;

        public LerpableParameter(Object target, Param param)
            : base(target, param)
        {
        }
    }
}
