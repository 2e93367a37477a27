/*
 * Shows a long run of pages with a small, fixed set of page objects. The objects sit in a sparse
 * array whose index is the logical page number, and they are moved between slots as the current
 * page changes. Page data is kept per logical index in pagesData, and an object is set up again
 * whenever it moves to a new slot. Every public entry point first calls the lazy Init, which reads
 * the spacing of the page layout from the scene. After each move, pages are placed at
 * firstPageLocalPosition plus index times pageSeparation.
 */
using System;
using System.Linq;
using UnityEngine;

namespace Dallato.Controls.Scrolls
{
	public class WrappedPageScroll<T> : PageScroll<T>
	{
		/// <summary>
		/// Offset between neighbouring page slots. Init takes it from the two leftmost pages, so at
		/// least two adjacent pages must exist at startup.
		/// </summary>
		Vector3 pageSeparation;
		Vector3 firstPageLocalPosition;
		float defaultWidgetWidth;
		float defaultWidgetHeight;

		bool wasInit = false;

		/// <summary>
		/// Indexed by logical page, not by page object. It is never swapped along with pages.
		/// </summary>
		T[] pagesData = new T[0];

		/// <summary>
		/// -1 means no count has been set yet, and PageCount then falls back to the base value.
		/// </summary>
		int pageCount = -1;
		int previousBeginPageIndex = -1;

		public virtual void SetPageCount(int pageCount)
		{
			Init();
			this.pageCount = pageCount;
			SetClosestPageToCurrent();

			if (pageCount > 0)
			{
				if (isXScrollEnabled)
				{
					// Content spans from the first slot to the last slot plus one page. For
					// example, 5 pages 200 apart and 180 wide give 4*200+180 = 980. The widget
					// never grows past the size it had at Init.
					content.Width = Math.Abs((pageCount - 1) * pageSeparation.x) + CurrentPage.Width;
					widget.Width = Math.Min(content.Width, defaultWidgetWidth);
				}
				else if (isYScrollEnabled)
				{
					content.Height = Math.Abs((pageCount - 1) * pageSeparation.y) + CurrentPage.Height;
					widget.Height = Math.Min(content.Height, defaultWidgetHeight);
				}
			}

			// With fewer pages than slots, the window of objects is slid back to start at slot 0.
			// This moves the rightmost object to just before the leftmost one until the leftmost
			// index is 0.
			if (pageCount < pages.Length)
			{
				while (GetLeftmostPageIndex() > 0)
				{
					SwapPages(GetRightmostPageIndex(), GetLeftmostPageIndex() - 1);
				}
			}

			// The array is never shrunk below the rightmost occupied slot, so no page object is
			// dropped.
			Array.Resize(ref pages, Math.Max(GetRightmostPageIndex() + 1, pageCount));
			Array.Resize(ref setupablePages, pages.Length);
			Array.Resize(ref pagesData, pages.Length);

			for (var i = 0; i < pages.Length; i++)
			{
				// Objects in slots at or beyond the count are hidden rather than destroyed.
				bool active = i < pageCount;
				if (pages[i] != null && pages[i].gameObject.activeSelf != active)
				{
					pages[i].gameObject.SetActive(active);
				}
			}

			SetupArrows();
		}

		public override void SetupPage(int index, T data)
		{
			Init();
			pagesData[index] = data;
			SetupPage(index);
		}

		public override void SetupPages(System.Collections.Generic.IEnumerable<T> dataCollection)
		{
			Init();
			// The content is reset to the start before the count changes, so the window is rebuilt
			// from page 0.
			SetContentLocalPosition(Vector3.zero);
			SetPageCount(dataCollection.Count());
			OnCurrentPageChanged();
			base.SetupPages(dataCollection);
		}

		public override int PageCount { get { return pageCount != -1 ? pageCount : base.PageCount; } }
		public T GetPageData(int index) { Init(); return pagesData[index]; }

		void Init()
		{
			// Guards against re-entry: SetPageCount below calls Init again, and that call must
			// return at once.
			if (wasInit) { return; };
			wasInit = true;

			defaultWidgetWidth = widget.Width;
			defaultWidgetHeight = widget.Height;

			RegisterOnCurrentPageChanged(OnCurrentPageChanged);

			int left = GetLeftmostPageIndex();
			// Needs pages[left + 1] to be non-null.
			pageSeparation = pages[left + 1].GetLocalPosition() - pages[left].GetLocalPosition();

			firstPageLocalPosition = CurrentPage.GetLocalPosition();

			SetPageCount(pages.Length);
			OnCurrentPageChanged();
		}

		void Start()
		{
			Init();
		}

		void OnEnable()
		{
			// Re-runs balancing on re-enable, but only after the layout values have been captured.
			if (wasInit) { OnCurrentPageChanged(); }
		}

		void OnCurrentPageChanged()
		{
			int beginPage = BeginPageIndex;
			// Balancing and positioning are skipped while the begin index stays the same.
			if (beginPage != previousBeginPageIndex)
			{
				previousBeginPageIndex = beginPage;
				BalancePages(beginPage);
				PositionPages();
			}
		}

		/// <summary>
		/// Moves objects one at a time until the leftmost slot equals currentPageIndex - 1. For
		/// example, with objects in slots 0..2 and a target of 4, slot 0 goes to 3, then 1 to 4,
		/// then 2 to 5, ending at 3..5. A swap that would leave the array returns false and stops
		/// the recursion.
		/// </summary>
		void BalancePages(int currentPageIndex)
		{
			int leftPageIndex = GetLeftmostPageIndex();
			int rightPageIndex = GetRightmostPageIndex();

			int delta = currentPageIndex - leftPageIndex;
			if (delta > 1)
			{
				if (SwapAndSetupPages(leftPageIndex, rightPageIndex + 1))
				{
					BalancePages(currentPageIndex);
				}
			}
			else if (delta < 1 && SwapAndSetupPages(rightPageIndex, leftPageIndex - 1))
			{
				BalancePages(currentPageIndex);
			}
		}

		void PositionPages()
		{
			for (int i = 0; i < pages.Length; i++)
			{
				if (pages[i] != null)
				{
					pages[i].SetLocalPosition((firstPageLocalPosition) + i * pageSeparation);
				}
			}
		}

		int GetLeftmostPageIndex()
		{
			for (int i = 0; i < pages.Length; i++)
			{
				if (pages[i] != null) { return i; }
			}
			return -1;
		}

		int GetRightmostPageIndex()
		{
			for (int i = pages.Length - 1; i >= 0; i--)
			{
				if (pages[i] != null) { return i; }
			}
			return -1;
		}

		int RealPageCount { get { return GetRightmostPageIndex() - GetLeftmostPageIndex() + 1; } }

		bool SwapPages(int from, int to)
		{
			var swapped = Swap(pages, from, to);
			Swap(setupablePages, from, to);
			return swapped;
		}

		bool SwapAndSetupPages(int from, int to)
		{
			var swapped = SwapPages(from, to);
			// Both slots are set up again from pagesData, because the data stays at its index
			// while the objects move.
			SetupPage(from);
			SetupPage(to);
			return swapped;
		}

		bool Swap<E>(E[] array, int from, int to)
		{
			if (from >= 0 && from < array.Length && to >= 0 && to < array.Length)
			{
				var tmp = array[from];
				array[from] = array[to];
				array[to] = tmp;
				return true;
			}

			return false;
		}

		/// <summary>
		/// Does nothing when the index is out of range, the slot is empty, or no data is stored for
		/// that index.
		/// </summary>
		void SetupPage(int index)
		{
			if (index >= 0 && index < setupablePages.Length && setupablePages[index] != null && pagesData[index] != null)
			{
				setupablePages[index].Setup(pagesData[index]);
			}
		}

		int BeginPageIndex
		{
			get
			{
				switch (adjustment)
				{
					case PageScroll.Adjustment.BEGIN: return currentPageIndex;
					case PageScroll.Adjustment.END:
					// For example, with 3 page objects this equals currentPageIndex, and with 5
					// objects it is currentPageIndex - 2.
					default: return currentPageIndex - RealPageCount + 3;
				}
			}
		}
	}
}
