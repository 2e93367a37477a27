using System;
using UnityEngine;

namespace Dallato
{
	/// <summary>
	/// Scroll over page widgets that snaps to the nearest page when a drag ends; the current page sits at the
	/// begin (left or top) or end edge of the scroll, as adjustment says. Arrows show where more pages lie.
	/// </summary>
	public abstract class PageScroll : Scroll
	{
		public enum Adjustment
		{
			BEGIN,
			END
		}

		[SerializeField]
		protected Adjustment adjustment;

		[SerializeField]
		protected Widget[] pages = new Widget[0];

		[SerializeField]
		private GameObject previousArrow;

		[SerializeField]
		private GameObject nextArrow;

		protected int currentPageIndex;

		private readonly OrderedDelegate onCurrentPageChanged = new OrderedDelegate();

		public virtual int PageCount
		{
			get { return pages.Length; }
		}

		public Widget CurrentPage
		{
			get { return pages[currentPageIndex]; }
		}

		public void RegisterOnCurrentPageChanged(Action action)
		{
			onCurrentPageChanged.Add(action);
		}

		public void ChangePageImmediately(int index)
		{
			SetCurrentPage(Mathf.Clamp(index, 0, PageCount - 1));
			SetContentLocalPosition(GetContentPosition(CurrentPage));
		}

		public override bool OnDragEnded(Vector3 worldPosition, Vector3? velocity)
		{
			if (!base.OnDragEnded(worldPosition, velocity))
			{
				return false;
			}
			SetClosestPageToCurrent();
			SetContentLocalPosition(GetContentPosition(CurrentPage));
			return true;
		}

		/// <summary>
		/// Makes the page nearest to the content's place the current one.
		/// </summary>
		protected void SetClosestPageToCurrent()
		{
			int closest = currentPageIndex;
			float closestDistance = float.MaxValue;
			for (int i = 0; i < pages.Length && i < PageCount; i++)
			{
				if (pages[i] != null)
				{
					float distance = Vector3.Distance(GetContentPosition(pages[i]), content.GetLocalPosition());
					if (distance < closestDistance)
					{
						closestDistance = distance;
						closest = i;
					}
				}
			}
			SetCurrentPage(closest);
		}

		protected void SetupArrows()
		{
			if (previousArrow != null)
			{
				previousArrow.SetActive(currentPageIndex > 0);
			}
			if (nextArrow != null)
			{
				nextArrow.SetActive(currentPageIndex < PageCount - 1);
			}
		}

		private void SetCurrentPage(int index)
		{
			if (index != currentPageIndex)
			{
				currentPageIndex = index;
				onCurrentPageChanged.Invoke();
			}
			SetupArrows();
		}

		/// <summary>
		/// Content position that puts the page's begin or end edge on the scroll's.
		/// </summary>
		private Vector3 GetContentPosition(Widget page)
		{
			Vector3 pagePosition = page.GetLocalPosition();
			Vector3 position = content.GetLocalPosition();
			if (isXScrollEnabled)
			{
				position.x = adjustment == Adjustment.BEGIN
					? widget.volume.XMin - pagePosition.x - page.volume.XMin
					: widget.volume.XMax - pagePosition.x - page.volume.XMax;
			}
			if (isYScrollEnabled)
			{
				position.y = adjustment == Adjustment.BEGIN
					? widget.volume.YMax - pagePosition.y - page.volume.YMax
					: widget.volume.YMin - pagePosition.y - page.volume.YMin;
			}
			return position;
		}
	}

	/// <summary>
	/// Page scroll whose pages are set up with one data item each.
	/// </summary>
	public abstract class PageScroll<T> : PageScroll
	{
		protected ISetupable<T>[] setupablePages = new ISetupable<T>[0];

		protected override void Awake()
		{
			base.Awake();
			setupablePages = Array.ConvertAll(pages, page => page != null ? page.GetComponent<ISetupable<T>>() : null);
		}

		public virtual void SetupPages(System.Collections.Generic.IEnumerable<T> dataCollection)
		{
			int index = 0;
			foreach (T data in dataCollection)
			{
				SetupPage(index++, data);
			}
		}

		public virtual void SetupPage(int index, T data)
		{
			if (setupablePages[index] != null)
			{
				setupablePages[index].Setup(data);
			}
		}
	}
}
