/*
 * Slides clan window tabs vertically when the selected tab changes. Every tab is hidden once the
 * layout is set up, and the same handler runs at the start, during and at the end of each
 * transition. On each call it looks up the outgoing and incoming tab definitions by order. It
 * picks a direction from which order is higher and offsets both tabs by a share of their parent
 * widget height.
 */
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Gui.TabLayouts;
using Assets.Code.Gui.TemplatedInjectors;
using UnityEngine;

namespace Assets.Code.View.Clans
{
	public class ClanWindowTabButtons : TabLayoutWithTransition<TabButtonWithNotification, TabButtonWithNotificationInjector>
	{
		public ClanWindowTabButtons() 
		{
			OnSetup.Add(btns => {
				hideAllTabs();
				});
		
			this.onStartTransition += doTransition;
			this.onFinishTransition += doTransition;
			this.onContinueTransition += doTransition;
		
			this.transitionDuration = 0.35f;
			this.linearTransition = false;
		}
	
		void hideAllTabs () {
			foreach (var _def in this.dataInOrder) {
				if (_def.gameObject != null) {
					_def.gameObject.SetActive (false);
				}
			}
		}
	
		void animatePreviousTab (float percent, DynamicRadioButtons<TabButtonWithNotification, TabButtonWithNotificationInjector>.DynamicRadioButtonDefinition previousDefinition, float verticalDirection) {
			if (previousDefinition != null) {
				// The outgoing tab stays active until percent reaches 100, then it is switched
				// off. percent runs from 0 to 100 and is scaled by 0.01 before it goes into Lerp.
				previousDefinition.gameObject.SetActive (percent < 100f);					

				var height = previousDefinition.gameObject.GetComponentInParent<Dallato.Widget>().Height;
				// The outgoing tab moves from 0 to one full height in the travel direction; with
				// height 200, direction 1 and percent 50, the offset is 100.
				var yOffset = Mathf.Lerp(0.0f, verticalDirection * height, percent * 0.01f);
				positionWidget(previousDefinition.gameObject, yOffset);
			}
		}
	
		void animateNextTab (float percent, DynamicRadioButtons<TabButtonWithNotification, TabButtonWithNotificationInjector>.DynamicRadioButtonDefinition nextDefinition, float verticalDirection) {
			if (nextDefinition != null) {				
				nextDefinition.gameObject.SetActive (true);					

				var height = nextDefinition.gameObject.GetComponentInParent<Dallato.Widget>().Height;
				// The incoming tab starts one height away on the opposite side and ends at 0; with
				// the same numbers it sits at -100, so the two tabs move together.
				var yOffset = Mathf.Lerp(-height * verticalDirection, 0.0f, percent * 0.01f);
				positionWidget(nextDefinition.gameObject, yOffset);
			}
		}
	
		void doTransition (object previous, object next, float percent)
		{
			var from = previous != null ? getOrder (previous) : -1;
			var to = next != null ? getOrder (next) : -1;
		
			// Moving to a higher order gives 1 and anything else gives -1; with no previous tab,
			// from is -1, so the direction is 1.
			float direction = from < to? 1 : -1;
		
			var nextDefinition = getButtonDefinition (to);
		
			animatePreviousTab (percent, getButtonDefinition (from), direction);
			animateNextTab (percent, getButtonDefinition (to), direction);
		}
	
		void positionWidget(GameObject go, float y) {
			var aw = go.GetComponent<Dallato.AnchoredWidget>();
			if (aw != null) {
				// Top and bottom anchors get the same offset, so the widget shifts without
				// changing height, and ForceRevalidate applies the change at once.
				aw.topAnchor.offset = y;
				aw.bottomAnchor.offset = y;
				aw.ForceRevalidate();
			} else {
				// A tab without anchors is moved through its local y instead.
				var pos = go.transform.localPosition;
				pos.y = y;
				go.transform.localPosition = pos;
			}
		}
	}

}
