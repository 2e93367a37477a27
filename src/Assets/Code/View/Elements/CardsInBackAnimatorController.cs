using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class CardsInBackAnimatorController : MonoBehaviour
	{
		public GameObject[] CardsInBack { get; set; }

		public void SetCardsVisibility(int visibleCards)
		{
			for (int i = 0; i < CardsInBack.Length; i++)
			{
				CardsInBack[i].SetActive(i < visibleCards);
			}
		}

		public void Show(int visibleCards)
		{
			SetCardsVisibility(visibleCards);
		}

		public void Hide()
		{
			SetCardsVisibility(0);
		}
	}
}
