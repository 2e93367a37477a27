/*
 * Declares a check that returns a list of CorrectionError items.
 */
using System.Collections.Generic;

namespace Assets.Code.CorrectnessCheckers
{
    public interface ICorrectnessChecker
    {
        List<CorrectionError> CheckCorrectness();
    }
}
