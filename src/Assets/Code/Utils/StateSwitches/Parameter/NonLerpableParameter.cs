/*
 * Base for parameters that cannot blend. BeginApply applies the final value at once, and LerpApply
 * does nothing, so intermediate ratios have no effect.
 */
namespace Assets.Code.Utils.StateSwitches.Parameter
{
    public abstract class NonLerpableParameter<Object, Param> : InStateParameter<Object, Param>
    {
        public NonLerpableParameter(Object target, Param param)
            : base(target, param)
        {
        }

        public override void BeginApply()
        {
            EndApply();
        }

        public override void LerpApply(float ratio)
        {
        }
    }
}
