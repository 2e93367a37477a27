/*
 * Page indicator for a swipe view: a row of at most maxPageCount dots with one marked active, plus
 * arrows that appear when pages lie outside the visible window. SetupElements resizes the dot
 * array. It keeps existing dots, destroys extra ones and instantiates missing ones from the prefab
 * into the layout, with firstElement as dot 0 on the first call. SetCurrentPage then slides a
 * window of maxPageCount pages to contain the current page, marks that page's dot and updates the
 * arrows. Setup runs the two in that order.
 */
using System;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Player;
using Assets.Code.Gui;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class SwipeNavigation : MonoBehaviour
    {
        [SerializeField]
        private SwipeNavigationPointsStateSwitch firstElement;

        [SerializeField]
        private SwipeNavigationPointsStateSwitch nextElementPrefab;

        [SerializeField]
        private PackLayout elementsContainer;

        [SerializeField]
        private GameObject leftArrow;

        [SerializeField]
        private GameObject rightArrow;

        /// <summary>
        /// Page shown by the first dot. It only moves when the current page falls outside the
        /// window.
        /// </summary>
        private int firstPage = 0;
        private int pageCount;

        [SerializeField]
        private int maxPageCount = 10;

        /// <summary>
        /// Dot currently marked active, or -1 before the first SetCurrentPage. It is kept so that
        /// dot can be reset to basic on the next call.
        /// </summary>
        private int activeElement = -1;

        public void Setup(int pageCount, int currentPage)
        {
            SetupElements(pageCount);
            SetCurrentPage(currentPage);
        }

        private void SetupElements(int pageCount)
        {
            this.pageCount = pageCount;
            var visibleElements = Math.Min(pageCount, maxPageCount);

            if (Elements != null)
            {
                var oldCount = Elements.Length;

                // Existing dots are kept up to the new count, dots beyond it are detached and
                // destroyed, and missing dots are instantiated afterwards.
                var newElements = new SwipeNavigationPointsStateSwitch[visibleElements];
                for (int i = 0; i < oldCount && i < visibleElements; i++)
                {
                    newElements[i] = Elements[i];
                }

                for (int i = visibleElements; i < oldCount; i++)
                {
                    // Detaching takes the dot out of the container at once, because Unity's
                    // Destroy only removes the object at the end of the frame.
                    Elements[i].gameObject.transform.parent = null;
                    GameObject.Destroy(Elements[i].gameObject);
                }

                Elements = newElements;

                if (oldCount < pageCount)
                {
                    addNewElements(oldCount, visibleElements);
                }
            }
            else
            {
                Elements = new SwipeNavigationPointsStateSwitch[visibleElements];
                // On the first call, the scene's firstElement becomes dot 0 and the rest are
                // cloned from the prefab.
                Elements[0] = firstElement;
                addNewElements(1, visibleElements);
            }
            
            // Moving the arrows' parents to the ends of the sibling order keeps them framing the
            // dots after dots are added or removed.
            leftArrow.transform.parent.SetAsFirstSibling();
            rightArrow.transform.parent.SetAsLastSibling();
            elementsContainer.Revalidate();
        }

        private void addNewElements(int createdElements, int pageCount)
        {
            // The second parameter is the target number of dots. Dots from createdElements up to
            // that number are instantiated and added to the layout.
            for (int i = createdElements; i < pageCount; i++)
            {
                Elements[i] = Instantiate(nextElementPrefab);
                elementsContainer.AddElement(Elements[i].gameObject);
            }
        }

        public void SetCurrentPage(int currentPage)
        {
            if (Elements == null)
            {
                return;
            }

            if (activeElement >= 0 && activeElement < Elements.Length)
            {
                Elements[activeElement].Switch(SwipeNavigationPointsStateSwitch.State.BASIC);
            }

            // Clamps the window start so the window never runs past the last page, for example
            // after the page count shrinks.
            firstPage = Math.Min(firstPage, Math.Max(0, pageCount - maxPageCount));

            // Example with maxPageCount 10 and 25 pages: going from firstPage 0 to page 12 gives
            // firstPage 3 and activeElement 9. Going back to page 2 then gives firstPage 2 and
            // activeElement 0.
            if (currentPage < firstPage)
            {
                firstPage = currentPage;
            }

            if (firstPage + maxPageCount <= currentPage)
            {
                firstPage = currentPage - maxPageCount + 1;
            }

            activeElement = currentPage - firstPage;
            Elements[activeElement].Switch(SwipeNavigationPointsStateSwitch.State.ACTIVE);

            // The left arrow shows when pages come before the window, and the right arrow when
            // pages come after it. With 25 pages and firstPage 3, both arrows show.
            leftArrow.GetComponent<Renderer>().enabled =  firstPage > 0;
            rightArrow.GetComponent<Renderer>().enabled = firstPage + maxPageCount < pageCount;
        }

        private SwipeNavigationPointsStateSwitch[] Elements { get; set; }
    }
}
