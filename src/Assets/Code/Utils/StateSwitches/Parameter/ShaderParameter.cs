/*
 * Sets a MaskedContent's shader at once and then refreshes its mask. It also adds an error to the
 * base class's checks when no shader is assigned.
 */
using Assets.Code.CorrectnessCheckers;

using Dallato;

using System.Collections.Generic;

using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter
{
    [System.Serializable]
    public class ShaderParameter : NonLerpableParameter<MaskedContent, UnityEngine.Shader>
    {
        public ShaderParameter(MaskedContent target, UnityEngine.Shader param)
            : base(target, param)
        {
        }

        public override void EndApply()
        {
            target.CurrentShader = param;
            // Called after assigning the shader so the refresh sees the new value.
            target.RefreshMask();
        }

        public override InStateParameter GetBaseCurrentValueCopy()
        {
            return new ShaderParameter(target, target.CurrentShader);
        }

        public override List<CorrectionError> CheckCorrectness()
        {
            // Starts from the base class's error list and adds to it, so the base checks are kept.
            List<CorrectionError> errorList = base.CheckCorrectness();
            if (param == null)
            {
                CorrectionError paramError = new CorrectionError();
                paramError.ErrorMessage = "Shader is null";
                errorList.Add(paramError);
            }
            return errorList;
        }
    }
}
