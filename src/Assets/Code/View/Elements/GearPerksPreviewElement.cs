/*
 * Summarizes a list of perks as counters per type plus one icon per perk, and passes the list to
 * the enclosing Window when tapped. Setup stores the list for OnTap, splits it by type into fish,
 * duel and championship counters, and fills the icons in order.
 */
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Equipement;
using Dallato;
using Dallato.Input.Events;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class GearPerksPreviewElement : MonoBehaviour
	{
		[SerializeField]
		private PackLayout packLayout;
		[SerializeField]
		private GearPerkIconCounterElementInjector fishPerks;
		[SerializeField]
		private GearPerkIconCounterElementInjector duelPerks;
		[SerializeField]
		private GearPerkIconCounterElementInjector championshipPerks;
		[SerializeField]
		private GearPerkIconElementInjector[] icons;

		private List<BasePerkModel> model;
		private Window window;

		private void Awake()
		{
			Util.GetGestureHandlers(gameObject).tap.Add(OnTap);
		}

		public void Setup(List<BasePerkModel> model)
		{
			this.model = model;

			// Each list item must have a PerkModel, because its Type is read directly.
			Setup (fishPerks, model.FindAll (p => p.PerkModel.Type == GearPerkType.FISH));
			Setup (duelPerks, model.FindAll (p => p.PerkModel.Type == GearPerkType.IN_DUEL));
			Setup (championshipPerks, model.FindAll (p => p.PerkModel.Type == GearPerkType.IN_CHAMPIONSHIP));

			if (icons != null) 
			{
				for (int i = 0; i < icons.Length; i++) 
				{
					// Icons past the perk count are hidden; with 2 perks and 4 icons, icons 2 and
					// 3 go inactive, and perks past the icon count get no icon.
					if(i < model.Count)
					{
						icons[i].gameObject.SetActive(true);
						icons[i].Component.Setup(model[i]);
					}
					else
					{
						icons[i].gameObject.SetActive(false);
					}
				}
			}
		}

		/// <summary>
		/// Wraps a single perk in a one-item list.
		/// </summary>
		public void Setup(BasePerkModel model)
		{
			var list = new List<BasePerkModel> ();
			list.Add (model);
			Setup (list);
		}

		private void Setup(GearPerkIconCounterElementInjector element, List<BasePerkModel> model)
		{
			if (element == null) {
				return;
			}

			if (model.Count == 0) 
			{
				element.gameObject.SetActive(false);
			} 
			else 
			{
				element.gameObject.SetActive(true);
				// The type is read from the first perk, and every perk in this filtered list
				// shares it.
				element.Component.Setup (model[0].PerkModel.Type, model.Count);
			}
			// Layout runs after each counter, since the counter may have just been shown or
			// hidden.
			packLayout.Revalidate ();
		}

		private bool OnTap(TapInfo ti)
		{
			if(model == null || model.Count == 0)
			{
				return false;
			}

			// The Window is looked up on the first tap and then kept.
			if(window == null)
			{
				window = gameObject.GetComponentInParent<Window>();
			}

			window.OnPerkPreviewTaped(model);

			// Returns true only when the tap was passed to the Window.
			return true;
		}
	}
}
