/*
 * Shows an equipment button whose radial ring tracks progress from the current gear upgrade toward
 * the next one, and whose perk notification is hidden while the feature is locked.
 * Setup(EquipmentModel) subscribes to the equipment model, which hands over its current gear
 * model. Each time the gear model reference changes, the button moves its subscription to the new
 * gear and redraws. Redraws also run on every gear update and on each lock change. The isLocked
 * flag, set by the lock element, forces the ring to empty.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.StatusBar;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.View.Injectors;
using System.Linq;
using UnityEngine;
using System.Collections.Generic;

namespace Assets.Code.View.Elements.Mainscreen
{
	public class EquipmentButton : Button 
	{

		[SerializeField]
		private RadialProgressElement progressRenderer;
		[SerializeField]
		private LockFeatureElement lockFeatureElement;
		[SerializeField]
		private NotificationElementInjector perkIconNotification;

		private GearModel gearModel;
		private EquipmentModel equipmentModel;
		private bool isLocked;

		protected override void Awake()
		{
			base.Awake();
			// The lock element can report a change before any equipment is set; Setup() then
			// returns early because gearModel is still null.
			lockFeatureElement.changed += OnLockChanged;
		}

		private void OnLockChanged(bool locked)
		{
			isLocked = locked;
			Setup();
			perkIconNotification.gameObject.SetActive(!isLocked);
		}

		/// <summary>
		/// Drops the old model's subscription before taking the new one, so a repeated call leaves
		/// a single handler attached.
		/// </summary>
		public void Setup(EquipmentModel equipmentModel)
		{
			if ( this.equipmentModel != null )
			{
				this.equipmentModel.update -= OnEquipmentChange;
			}
			this.equipmentModel = equipmentModel;
			this.equipmentModel.update += OnEquipmentChange;
			OnEquipmentChange();
		}

		private void OnEquipmentChange()
		{
			// Acts only when the gear reference itself has changed; plain equipment updates for
			// the same gear do nothing here, since gear updates already redraw through Setup().
			if (gearModel != equipmentModel.GearModel)
			{
				if (gearModel != null)
				{
					gearModel.update -= Setup;
				}
				gearModel = equipmentModel.GearModel;
				gearModel.update += Setup;
				Setup();
			}
		}

		private void Setup()
		{
			if (gearModel == null)
			{
				return;
			}
			// Locked gives 0, equal thresholds give a full ring and avoid dividing by zero,
			// otherwise it is the fraction between thresholds: current 100, next 300, points 150
			// gives (150-100)/(300-100) = 0.25.
			progressRenderer.Setup(isLocked ? 0f : gearModel.NextUpgrade.ProfficiencyNeeded == gearModel.CurrentUpgrade.ProfficiencyNeeded ? 1f :  ((float)gearModel.ProfficencyPoints - (float)gearModel.CurrentUpgrade.ProfficiencyNeeded) /  (gearModel.NextUpgrade.ProfficiencyNeeded - gearModel.CurrentUpgrade.ProfficiencyNeeded));
		}

		/// <summary>
		/// Collects the perk slots of every given gear into one array and passes it to the
		/// notification component in a single call.
		/// </summary>
		internal void SetupPerkItemsIndicator(IEnumerable<GearModel> model)
		{
			var list = new List<GearPerkSlotModel>();
			foreach (var item in model)
			{
				list.AddRange(item.PerkSlots);
			}
			perkIconNotification.Component.AddNotifications(list.ToArray());
		}
	}
}
