/*
 * Fills the bar piecewise linearly between split points that map values to bar fractions.
 */
using System.Collections.Generic;
using Assets.Code.Gui.Bar;
using UnityEngine;

public class SplitProgressBar : ProgressBar
{
    private List<SplitProgressBarParam> positions;

    public List<SplitProgressBarParam> SplitParams
    {
        set
        {
            positions = value;
            // Sorts the caller's list in place by MaxValue. The list must not be empty, because
            // its highest threshold becomes MaxValue.
            positions.Sort((a, b) => a.MaxValue < b.MaxValue ? -1 : 1);
            MaxValue = positions[positions.Count - 1].MaxValue;
        }
    }

    protected override float CalculateNormalizedCurrentSize()
    {
        if (CurrentValue > MaxValue)
        {
            return 1f;
        }

        if (positions == null || positions.Count == 0)
        {
            return base.CalculateNormalizedCurrentSize();
        }

        int i = 0;
        var floorPoint = new SplitProgressBarParam(0, 0);

        for (; i < positions.Count && positions[i].MaxValue < CurrentValue; i++) {
            floorPoint = positions[i];
        }

        // With points (0.5, 10) and (1, 100), a value of 55 gives 0.5 + 45/90 * 0.5 = 0.75, and a
        // value of 5 interpolates from (0, 0) to 0.25. The early return above keeps i inside the
        // list.
        return floorPoint.Position +
               ((this.CurrentValue - floorPoint.MaxValue) / (positions[i].MaxValue - floorPoint.MaxValue)) *
               (positions[i].Position - floorPoint.Position);
    }
}
