/*
 * Formats a lure upgrade's weight, probability and points into optional text fields; subclasses
 * supply the numbers through abstract properties. Subclasses store their data, then call Setup,
 * which reads the numbers through the virtual text getters. SetEnabled shows or hides all three
 * fields together.
 */
using System;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.lureAlbum
{
    public abstract class LureUpgradeStatsElement : MonoBehaviour
    {
        [SerializeField]
        TextContent weightText;

        [SerializeField]
        TextContent probabilityText;

        [SerializeField]
        TextContent pointsText;

        [SerializeField] 
        bool useWeightUnit = true;

        [SerializeField] 
        bool usePointsUnit = true;

        protected abstract float Weight { get; }
        protected abstract float Probability { get; }
        protected abstract float Points { get; }
        protected abstract bool IsWeightValueAvailable { get; }

        /// <summary>
        /// Unassigned text fields are skipped.
        /// </summary>
        protected void Setup()
        {
            if (weightText != null)
            {
                weightText.Text = WeightText;
            }
            if (probabilityText != null)
            {
                probabilityText.Text = ProbabilityText;
            }
            if (pointsText != null)
            {
                pointsText.Text = PointsText;
            }
        }

        protected void SetEnabled(bool enabled)
        {
            if (weightText != null)
            {
                weightText.gameObject.SetActive(enabled);
            }
            if (probabilityText != null)
            {
                probabilityText.gameObject.SetActive(enabled);
            }
            if (pointsText != null)
            {
                pointsText.gameObject.SetActive(enabled);
            }
        }

        protected virtual string WeightText
        {
            get { return Weight.ToString( getModifierFormat(Weight) ) + WeightUnit; }
        }

        protected virtual string ProbabilityText
        {
            get { return Probability.ToString( getModifierFormat(Probability) ) + "%"; }
        }

        protected virtual string PointsText
        {
            get { return Points.ToString( getModifierFormat(Points) ) + PointsUnit; }
        }

        /// <summary>
        /// Picks decimals by magnitude: no decimals when the rounded absolute value is 10 or more,
        /// one below that, and two when ten times the value rounds to 0. So 12.3 shows 12, 9.6
        /// rounds to 10 and shows 10, 0.5 shows 0.5, and 0.04 shows 0.04.
        /// </summary>
        private string getModifierFormat(float value)
        {
            return Math.Round( Mathf.Abs(value) ) < 10 ? Math.Round( Mathf.Abs(10 * value) ) < 1 ? "F2" : "F1" : "F0";
        }

        protected string WeightUnit
        {
            // When the unit is on, weight shows kg if a weight value is available and % otherwise.
            get { return useWeightUnit ? (IsWeightValueAvailable ? "kg" : "%") : string.Empty; }
        }

        protected string PointsUnit 
        {
            get { return usePointsUnit ? (IsWeightValueAvailable ? Lockit.GetLockit("pts") : "%") : string.Empty; }
        }
    }
}
