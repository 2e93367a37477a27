/*
 * Redesigned short-event info panel built from a virtual element group, where each generated
 * element is set up with the current model through ISetupable. A model change re-runs the group
 * definition. When the goals part switches day, the group is told its element list changed. Goal
 * clicks are re-raised through goalClicked.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Player;
using Assets.Code.View.TabbedPanels;
using Dallato;
using System;
using UnityEngine;
 
namespace Assets.Code.View.Elements
{
	public class ShortEventInfoPanelRedesign : SetupableElement<global::Assets.Code.Model.Player.ShortEventModel>
	{
		public event Action<ShortEventGoalProgressModel> goalClicked;
		
		[SerializeField]
		private VirtualElementGroup virtualGroup;
		
		[SerializeField]
		private PredefiniedVirtualElements virtualGroupDefinition;
		
		[SerializeField]
		private ShortEventInfoGoalsElementRedesign goalsPart;
		
		private bool isDuringResize;
		
		private void Awake()
		{
			virtualGroupDefinition.OnGenerateVirtualElement.Add(new Action<VirtualElement>(DoGenerateVirtualElement));
			virtualGroupDefinition.OnSetup.Add(new Action<GameObject, VirtualElement>(DoSetupElement));

			// After a day switch, the virtual group is told its element list changed.
			goalsPart.onDayChanged += new Action(
				() => { virtualGroup.NotifyElementListChanged(false); });
			goalsPart.goalClicked += OnGoalClicked;
		}
		
		protected override void OnModelChanged()
		{
			virtualGroupDefinition.Setup();
		}
		
		private void DoGenerateVirtualElement(VirtualElement virtualElement)
		{
			// Only the element at index 2 gets its size from its instance; the others keep their
			// default size algorithm.
			if (virtualElement.Index == 2)
			{
				virtualElement.GetSizeAlgorithm = virtualGroup.GetSizeFromInstance;
			}
		}
		
		private void DoSetupElement(GameObject go, VirtualElement virtualElement)
		{
			// Every element set up by the definition must carry an ISetupable<ShortEventModel>
			// component.
			go.GetComponent<ISetupable<ShortEventModel>>().Setup(model);
		}

		private void OnGoalClicked(ShortEventGoalProgressModel goalModel)
		{
			if (goalClicked != null)
			{
				goalClicked(goalModel);
			}
		}
	}
}
