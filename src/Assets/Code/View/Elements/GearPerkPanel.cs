/*
 * Lists a gear's perk slots in a virtual element group, keeps their locked flag in step, and shows
 * the total and filled slot counts. Shuffle requests from a slot are passed up through
 * openPerkShuffleWindow.
 */
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using System;
using System.Linq;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class GearPerkPanel : UpdatableElement<GearModel>
	{
		public event Action<GearPerkSlotModel> openPerkShuffleWindow = delegate { };

        [SerializeField]
        private VirtualElementGroup virtualGroup;

		[SerializeField]
		private GearWindowPerkSlotElement elementPrefab;

		[SerializeField]
		private TextContent allPerksCount;

		[SerializeField]
		private TextContent fullPerksCount;

		private bool elementsLocked = false;

		private void OnOpenPerkShuffleWindowClicked(GearPerkSlotModel model)
		{
			openPerkShuffleWindow (model);
		}

		public void SetLocked(bool isLocked)
		{
			elementsLocked = isLocked;
			// Only elements that already exist are updated here; elements created later pick up
			// elementsLocked through the OnSetup hook.
			this.virtualGroup.CreatedElements.Select (element => virtualGroup.GetGameObject (element))
				.ForEach (e => e.GetComponent<GearWindowPerkSlotElement>().SetLocked(elementsLocked));
		}

		protected override void OnModelUpdated ()
		{
			// The element list is rebuilt from scratch on each model update and then announced
			// through NotifyElementListChanged.
			virtualGroup.elements.Clear ();
			
			virtualGroup.AddWithSetupable<GearWindowPerkSlotElement, GearPerkSlotModel>(elementPrefab, model.PerkSlots, (m, e) =>
			{
				e.OnCreated.Add((_g, _e, _go) => 
				                {
					// Subscribing in OnCreated hooks each instance once when it is created, while
					// OnSetup applies the lock again every time an element is set up.
					_go.GetComponent<GearWindowPerkSlotElement>().openPerkShuffleWindow += OnOpenPerkShuffleWindowClicked;
				});

				e.OnSetup.Add((_g, _e, _go) => 
				              {
					_go.GetComponent<GearWindowPerkSlotElement>().SetLocked(elementsLocked);
				});
			});
			
			virtualGroup.NotifyElementListChanged ();

			allPerksCount.Text = model.PerkSlots.Count.ToString ();
			// Counts only FULL slots; for example, 3 full slots out of 5 shows 3 next to 5.
			fullPerksCount.Text = model.PerkSlots.Count (p => p.State == GearPerkSlotState.FULL).ToString ();
		}
	}
}
