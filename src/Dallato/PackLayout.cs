/*
 * Arranges the active Widget children of this object in left-to-right rows that wrap when the
 * parent Widget's width is exceeded, then shifts the whole block to the chosen alignment.
 * Revalidate works in two passes. The first revalidates each child and records a pivot-adjusted
 * position in a top-left frame where y grows downward. The second adds one shared offset and
 * applies it. ResizeHeightToChildren sizes the parent's height separately from that layout.
 */
using UnityEngine;

namespace Dallato {
[ExecuteInEditMode]
[AddComponentMenu("Dallato/Layouts/Pack Layout")]
public class PackLayout : MonoBehaviour, ILayout {

	///////////////////////////////////////////////////////////////////////////////
	// PUBLIC FIELDS & PROPERTIES
	///////////////////////////////////////////////////////////////////////////////
	public TextContent.HorizontalAlign horizontalAlign;
	public TextContent.VerticalAlign verticalAlign;
	public float elementSeparation;
	public float distanceBetweenRows;
	public float horizontalOverpackTolerance = 0.1f;
	public bool revalidateOnStart;

	///////////////////////////////////////////////////////////////////////////////
	// PUBLIC METHODS
	///////////////////////////////////////////////////////////////////////////////
	public void AddElement(GameObject gameObject) {
		AddElement(gameObject, true);
	}

	///////////////////////////////////////////////////////////////////////////////
	// PRIVATE METHODS
	///////////////////////////////////////////////////////////////////////////////
	void Start() {
		if (revalidateOnStart) {
			Revalidate();
		}
	}

	public void AddElement(GameObject gameObject, bool revalidate) {
		// Passing false for worldPositionStays keeps the child's local values. Passing revalidate
		// false lets several elements be added before a single Revalidate.
		gameObject.transform.SetParent(transform, false);

		if (revalidate) {
			Revalidate();
		}
	}

	public void Revalidate() {
		Transform t = transform;
		Widget w = GetComponent<Widget>();
		// Indexed by child index, skipped children included, so the second pass can match entries
		// by the same index.
		Vector3[] positions = new Vector3[t.childCount];
		float currentXPos = 0;
		float currentYPos = 0;
		float currentRowHeight = 0;
		float currentRowWidth = 0;
		float currentWidgetHeight = 0;

		// Loop through children
		for (int i = 0; i < t.childCount; i++) {
			GameObject go = t.GetChild(i).gameObject;
			Widget childWidget = go.GetComponent<Widget>();

			// Not widget or inactive, skip it
			if (childWidget == null || !go.activeSelf) {
				continue;
			}

			// Revalidate widget
			childWidget.Revalidate();

			// If it doesn't fit, go to next row
			float afterAdditionAlongX = currentXPos + childWidget.Width;
			// The currentXPos > 0 test keeps a child wider than the parent on its own row instead
			// of wrapping before it. Example: with width 100, tolerance 0.1, separation 5 and
			// children 40 wide, the first two sit at x 0 and 45. The third would end at 130, which
			// is greater than 100.1, so it wraps to x 0.
			if (currentXPos > 0 && afterAdditionAlongX > w.Width + horizontalOverpackTolerance) {
				currentXPos = 0;
				currentYPos -= currentRowHeight + distanceBetweenRows;
				currentRowHeight = childWidget.Height;
			}
			if (childWidget.Height > currentRowHeight) {
				currentRowHeight = childWidget.Height;
			}

			// Adjust position to pivot
			positions[i] = new Vector3(
				currentXPos + childWidget.Width * childWidget.pivot.x,
				currentYPos - childWidget.Height * (1 - childWidget.pivot.y),
				childWidget.transform.localPosition.z	// Retain Z
			);

			// Increment current width and check if it's greater than currently recorded
			currentXPos += childWidget.Width;
			// Tracks the largest right edge on any row, measured before the separation is added.
			// It is never reset on a wrap, so it ends as the block's width.
			if (currentXPos > currentRowWidth) {
				currentRowWidth = currentXPos;
			}

			// Increment current cursor
			currentXPos += elementSeparation;
		}

		// Current row size
		currentWidgetHeight = -(currentYPos - currentRowHeight);

		// Align 'em
		Vector3 offsetPerNow = new Vector3(
			HorizontalAlignMultiplier * (w.Width - currentRowWidth),
			currentWidgetHeight + VerticalAlignMultiplier * (w.Height - currentWidgetHeight),
			0) + new Vector3(-w.Width * w.pivot.x, -w.Height * w.pivot.y, 0);
		// The offset moves the whole block, not each row. Content spanning y 0 down to -H is
		// raised by H, moved up by the vertical multiplier times the spare height, moved right by
		// the horizontal multiplier times the spare width, then shifted by the parent's pivot.
		// Rows 20 and 30 high with distanceBetweenRows 5 give H = 55.
		for (int i = 0; i < positions.Length; i++) {
			GameObject go = t.GetChild(i).gameObject;
			Widget childWidget = t.GetChild(i).GetComponent<Widget>();
			
			// Not a widget (or whatever), or inactive
			if (childWidget == null || !go.activeSelf) {
				continue;
			}

			positions[i] += offsetPerNow;
			childWidget.SetLocalPosition(positions[i]);
			childWidget.RevalidateHierarchy();
		}
	}

	public void ResizeHeightToChildren(float delta = 0) {
		float childHeightSum = 0;
		int actualChildCount = 0;
		Transform t = transform;
		for (int i = 0; i < t.childCount; i++) {
			GameObject go = t.GetChild(i).gameObject;
			Widget w = go.GetComponent<Widget>();

			// Not a widget (or whatever), or inactive
			if (w == null || !go.activeSelf) {
				continue;
			}
			childHeightSum += w.Height;
			++actualChildCount;
		}

		Widget widget = GetComponent<Widget>();
		// Treats every counted child as its own row. Example: heights 20 and 30,
		// distanceBetweenRows 5 and delta 10 give 65.
		childHeightSum += (actualChildCount - 1) * distanceBetweenRows;
		widget.Height = childHeightSum + delta;
	}

	float HorizontalAlignMultiplier {
		get {
			switch (horizontalAlign) {
			case TextContent.HorizontalAlign.Left: return 0;
			case TextContent.HorizontalAlign.Center: return 0.5f;
			case TextContent.HorizontalAlign.Right: return 1;
			}
			// Any other value falls back to 0, the left edge.
			return 0;
		}
	}

	float VerticalAlignMultiplier {
		get {
			switch (verticalAlign) {
			case TextContent.VerticalAlign.Top: return 1;
			case TextContent.VerticalAlign.Center: return 0.5f;
			case TextContent.VerticalAlign.Bottom: return 0;
			}
			// Any other value falls back to 0, the bottom edge.
			return 0;
		}
	}

}

}
