/*
 * Shows the first count indicator objects and hides the rest, then re-lays out the pack. A count
 * of 0 hides all; a count above the array length shows all.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class PackElementCounterElement : MonoBehaviour
    {
        [SerializeField]
        private GameObject[] elements;
        [SerializeField]
        private PackLayout packLayout;

        public void Setup(int count)
        {
            for (int i = 0; i < elements.Length; i++)
            {
                elements[i].SetActive(i < count);
            }

            packLayout.Revalidate();
        }
    }
}
