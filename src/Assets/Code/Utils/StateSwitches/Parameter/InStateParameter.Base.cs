/*
 * Common contract for state-switch parameters: start a change, step it by a ratio, finish it, copy
 * the target's current value as a restore point, and report configuration errors.
 */
using Assets.Code.CorrectnessCheckers;

using System.Collections.Generic;

using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter
{
    public abstract class InStateParameter : ICorrectnessChecker
    {
        public abstract void BeginApply();

        public abstract void LerpApply(float ratio);

        public abstract void EndApply();

        public abstract InStateParameter GetBaseCurrentValueCopy();

        public abstract List<CorrectionError> CheckCorrectness();
    }
}
