/*
 * A radio-button strip of event target-group tabs backed by a fixed array of injectors. Setup
 * shows one tab per group and hides the rest. A shared fullscreen blende, when tapped, closes the
 * hints on all tabs and hides itself.
 */
using Assets.Code.Gui;
using Dallato;
using Assets.Code.View.Injectors;
using UnityEngine;
using Assets.Code.Model.Player;
using System.Collections.Generic;
using Assets.Code.Gui.StateSwitches;

namespace Assets.Code.View.Elements.Event
{
	public class EventTargetsGroupTabs : TemplatedRadioButtons<EventTargetGroupTab>
	{
		[SerializeField] private EventTargetGroupTabInjector[] groupTabs;
		[SerializeField] private FullscreenBlendeElement blende;
		[SerializeField] private PackLayout packLayout;

		/// <summary>
		/// The base radio group drives selection through these same injectors.
		/// </summary>
		protected override TemplatedButtonInjector<EventTargetGroupTab>[] Injectors { get { return groupTabs; } }
		public TemplatedButtonInjector<EventTargetGroupTab>[] GroupTabs { get { return groupTabs; } }


		protected override void Awake()
		{
			base.Awake();
			blende.clicked += HideLongTabHints;
		}

		private void HideLongTabHints()
		{
			foreach (var elem in groupTabs)
				elem.Component.HideBubble();
			blende.Hide();
		}

		/// <summary>
		/// Tabs past the group count are deactivated. Each shown tab gets the shared blende and a
		/// bottom hint orientation before the edge tabs are adjusted below.
		/// </summary>
		internal void Setup(List<ShortEventTargetsGroupModel> targetsGroups)
		{
			for (int i = 0; i < groupTabs.Length; i++) 
			{
				if (i < targetsGroups.Count) 
				{
					groupTabs[i].gameObject.SetActive(true);
					groupTabs[i].Component.Setup(targetsGroups[i]);
					groupTabs[i].Component.SetBlende(blende);
					groupTabs[i].Component.SetHintOrientation(HintBubbleStateSwitch.State.BOTTOM);
				}
				else 
				{
					groupTabs[i].gameObject.SetActive(false);
				}

			}
			// When the strip is close to full, the edge hints turn inward. With 6 tabs and 5
			// groups, 5 > 4, so tab 0 gets LEFT_BOTTOM and tab min(5,6)-1 = 4 gets RIGHT_BOTTOM.
			// With 4 groups, 4 > 4 is false and all tabs stay BOTTOM.
			if (targetsGroups.Count > groupTabs.Length-2) 
			{
				 groupTabs[0].Component.SetHintOrientation(HintBubbleStateSwitch.State.LEFT_BOTTOM);
				 groupTabs[System.Math.Min(targetsGroups.Count, groupTabs.Length) - 1].Component.SetHintOrientation(HintBubbleStateSwitch.State.RIGHT_BOTTOM);
			}
			// Runs after the activation changes so the pack layout is recomputed for the tabs that
			// are now active.
			packLayout.Revalidate();
		}
	}
}
