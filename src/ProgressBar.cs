/*
 * Sizes a Widget along one axis to show a value within a range, and can write the value and limits
 * into text fields. Setters clamp the value into the range and only raise a dirty flag. Update
 * draws once per frame when the flag is set and the range is not inverted.
 */
using Dallato;
using UnityEngine;
using System;

[ExecuteInEditMode]
[RequireComponent(typeof(Widget))]
[RequireComponent(typeof(SpriteQuadContent))]
public class ProgressBar : MonoBehaviour
{
	public enum ValueDisplayType
	{
		NORMAL,
        PERCENT,
		MIN_AND_MAX,
        MIN_AND_MAX_INTEGER,
		INTEGER
	}

	private enum Orientation
	{
		VERTICAL,
		HORIZONTAL		
	}

    [SerializeField]
    private ValueDisplayType valueDisplayType;

    [SerializeField]
    private Orientation orientation = Orientation.HORIZONTAL;

    [SerializeField]
    private TextContent valueTextContent;

    [SerializeField]
    private TextContent minValueTextContent;

    [SerializeField]
    private TextContent maxValueTextContent;

    [SerializeField]
    private float maxValue = 1;
    
    [SerializeField]
    private float minValue = 0;

    [SerializeField]
    private float barMaxSize = 1;
    
    [SerializeField]
    private float currentValue = 1;

    [SerializeField]
	private bool isPercentValue = false;

    [SerializeField]
    private int digitsAfterDot = -1;

	private float progressValue;

    private Widget widget;

    /// <summary>
    /// Starts true so the first Update draws the serialized values.
    /// </summary>
    private bool valueChanged = true;
    
    private void Awake()
    {
		widget = GetComponent<Widget>();
		UpdateProgressValue();
    }

    private void Update()
	{
		// An inverted range (max below min) leaves the flag set, so drawing resumes once the range
		// becomes valid.
		if (valueChanged && maxValue >= minValue)
		{
			if (valueTextContent != null)
			{
                string textValue = string.Empty;

				switch (valueDisplayType)
				{
				case ValueDisplayType.NORMAL:
					textValue = currentValue.ToString();
					break;
				case ValueDisplayType.MIN_AND_MAX:
                    // With digitsAfterDot of 1, a current value of 2.345 and a max of 10 show as
                    // "2.3/10"; with -1, both show unrounded.
                    textValue = digitsAfterDot == -1
					          ? currentValue + "/" + maxValue
					          : Math.Round(currentValue, digitsAfterDot) + "/" + Math.Round(maxValue, digitsAfterDot);
					break;
                case ValueDisplayType.MIN_AND_MAX_INTEGER:
                // The casts truncate toward zero, so 7.9 of 10.5 shows as "7/10".
                textValue = (int)currentValue + "/" + (int)maxValue;
                break;
                case ValueDisplayType.PERCENT:
                    // The raw value gets a percent sign with no scaling, so 0.45 shows as "0.45%".
                    textValue = currentValue + "%";
                    break;
                case ValueDisplayType.INTEGER:
                    textValue = ((int)currentValue).ToString();
                    break;
				}

                valueTextContent.Text = textValue;
				
				// The limit labels are refreshed only when valueTextContent is set.
				if (minValueTextContent != null)
				{
					minValueTextContent.Text = MinValue.ToString();
				}

				if (maxValueTextContent != null)
				{
					maxValueTextContent.Text = MaxValue.ToString();
                }
			}

            // With a range of 0 to 200, a value of 50 and barMaxSize 4, the widget becomes 0.25 *
            // 4 = 1 wide (or tall).
            float byAmount = CalculateNormalizedCurrentSize() * barMaxSize;

			if (orientation == Orientation.HORIZONTAL)
			{
				widget.Width = byAmount;
			}
			else if (orientation == Orientation.VERTICAL)
			{
                widget.Height = byAmount;
			}

            widget.ForceRevalidate();
            valueChanged = false;
		}
    }

    protected virtual float CalculateNormalizedCurrentSize()
    {
        // Uses the clamped value, so anything at or past max returns exactly 1. That case also
        // avoids dividing by zero when min equals max.
        return progressValue == maxValue
               ? 1
               : (float)(progressValue - minValue) / (float)(maxValue - minValue);
    }

    private void UpdateProgressValue()
    {
        progressValue = Mathf.Max(Mathf.Min(currentValue, maxValue), minValue);
    }

    /// <summary>
    /// Each setter clamps against the range as it stands at that moment. Min and max are set first
    /// and the value last, so the final clamp uses the complete range.
    /// </summary>
    public void Setup(float value, float minValue, float maxValue)
    {
        MinValue = minValue;
        MaxValue = maxValue;
        CurrentValue = value;
    }

    public void Setup(float value, float maxValue)
    {
        Setup(value, 0f, maxValue);
    }
    
    public float MaxValue
    {
        set
        {
			if (maxValue != value)
			{
				maxValue = value;
				UpdateProgressValue();
				Revalidate();
			}
        }
        get { return this.maxValue; }
    }

	public float MinValue
	{
		set
		{
			if (minValue != value)
			{
				minValue = value;
				UpdateProgressValue();
				Revalidate();
			}
		}
		get { return this.minValue; }
	}
    
    public float CurrentValue
    {
        set
        {
			if (currentValue != value)
			{
				currentValue = value;
				UpdateProgressValue();
				Revalidate();
			}
        }
        get { return this.currentValue; }
    }

	public ValueDisplayType TextValueDisplayType
	{
		get { return valueDisplayType; }
		set
		{
			if (valueDisplayType != value)
			{
				valueDisplayType = value;
				Revalidate();
			}
		}
	}

	/// <summary>
	/// Several changes in one frame cost only a single redraw in the next Update.
	/// </summary>
	private void Revalidate()
	{
		valueChanged = true;
	}
}
