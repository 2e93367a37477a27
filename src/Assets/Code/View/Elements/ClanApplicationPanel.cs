/*
 * Lists a clan's pending join applications in a virtualized scroll and bubbles each row's accept
 * or reject click up as applicationReply. Every model update rebuilds the whole list from the
 * applications and scrolls back to the start.
 */
using System;
using Assets.Code.Model;
using Dallato;
using Dallato.Scrolls;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ClanApplicationPanel : UpdatableElement<ClanModel>
	{
		[SerializeField]
		private VirtualElementGroup virtualGroup;

		[SerializeField]
		private ClanApplicationElement elementPrefab;

		[SerializeField]
		private AdvancedScroll scroll;

		public event Action<ClanApplicationModel, bool> applicationReply;

		protected override void OnModelUpdated()
		{
			// Layout is revalidated before rebuilding so the virtual group works with current
			// sizes.
			GetComponent<Widget>().RevalidateHierarchy();
			virtualGroup.elements.Clear();
			virtualGroup.AddWithSetupable(elementPrefab, model.Applications, delegate(ClanApplicationModel m, VirtualElement e)
			{
				// Rows are virtual, so the click handler is attached whenever a row's GameObject
				// is created rather than once per application.
				e.OnCreated.Add(delegate(VirtualElementGroup _g, VirtualElement _e, GameObject _go)
				{
					_go.GetComponent<ClanApplicationElement>().clicked += OnApplicationClicked;
				});
			});
			virtualGroup.NotifyElementListChanged(true);
			// After each rebuild the scroll jumps to its minimum position.
			scroll.MoveToPosition(scroll.MinPosition, true, true);
		}

		private void OnApplicationClicked(ClanApplicationModel model, bool result)
		{
			if (this.applicationReply != null)
			{
				this.applicationReply(model, result);
			}
		}
	}
}
