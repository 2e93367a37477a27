/*
 * Shows a clan's details from a ClanModel and raises infoClicked with that model. OnModelChanged
 * writes each field assigned in the inspector, and any unassigned field is left out. A tap on the
 * object, a click on the avatar and the whole-info button all lead to the same event. The tap
 * handler is attached while the object is enabled and removed when it is disabled.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Utils;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Gui;

namespace Assets.Code.View.Elements {
	public class ClanInfoElement : ElementModelListener<ClanModel> {

		public event Action<ClanModel> infoClicked;

		[SerializeField]
		private Dallato.TextContent pointsText;

		[SerializeField]
		private Dallato.TextContent membersText;

		[SerializeField]
		private Dallato.TextContent clanName;

		[SerializeField]
		private AssetBundleSpriteQuadContent badge;

		[SerializeField]
		private ClanAvatarElementInjector avatarInjector;

		[SerializeField]
		private Dallato.TextContent descriptionText;

		[SerializeField]
		private Dallato.TextContent donationsText;

		[SerializeField]
		private Dallato.LockitTextContent clanTypeText;

		[SerializeField]
		private Dallato.TextContent requiredTrophiesText;

		[SerializeField]
		private CountryElement countryElement;

		[SerializeField]
		private ClanMembersAmountElementInjector membersElementInjector;

		[SerializeField]
		private Assets.Code.Gui.Button buttonWholeInfo;

		protected override void OnEnable() {
			base.OnEnable();
			// OnDisable removes this handler again, so a disabled object holds none. The two calls
			// must stay paired, or handlers pile up on repeated enabling.
			Dallato.Util.GetGestureHandlers(gameObject).tap.Add(OnTap);
		}

		protected override void OnDisable() {
			base.OnDisable();
			Dallato.Util.GetGestureHandlers(gameObject).tap.Remove(OnTap);
		}

		private void Awake() {
			if (avatarInjector != null) {
				// The avatar's own model is ignored here, and the event always carries this
				// element's clan model.
				avatarInjector.Component.clicked += (model) => OnInfoButtonClicked();
			}

			if(buttonWholeInfo != null) {
				buttonWholeInfo.clicked += button => OnInfoButtonClicked();
			}
		}

		protected override void OnModelChanged() {
			// Inactive or disabled objects skip every update here, so a model change made
			// meanwhile is not drawn by this call.
			if(!this.isActiveAndEnabled){
				return;
			}

			if(this.pointsText != null){
				this.pointsText.Text = this.Model.Thropies.ToString();
			}

			if(this.membersText != null){
				// E.g. 12 members with a limit of 50 shows "12/50".
				this.membersText.Text = this.Model.MembersCount + "/" + this.Model.MembersLimit;
			}

			if(this.clanName != null){
				this.clanName.Text = this.Model.Name;
			}

			if(this.avatarInjector != null){
				this.avatarInjector.Component.Setup(this.Model.Avatar);
			}

			if(this.descriptionText != null){
				this.descriptionText.Text = this.Model.Description;
			}

			if(this.clanTypeText != null){
				this.clanTypeText.Text = ClanModelHelper.GetTranslation(this.Model.Type);
			}

			if(this.requiredTrophiesText != null){
				this.requiredTrophiesText.Text = this.Model.RequiredThropies.ToString();
			}

			if(this.countryElement != null) {
				this.countryElement.Setup(this.Model.Country);
			}

			if(this.membersElementInjector != null) {
				this.membersElementInjector.Component.Setup(this.Model);
			}

			if(this.donationsText != null) {
				this.donationsText.Text = this.Model.DonationsByWeek.ToString();
			}

			if(this.badge != null) {
				// The badge uses the same avatar icon that the avatar element receives through
				// Setup.
				this.badge.AssetBundleEntryModel = this.Model.Avatar.Icon;
			}
		}

		private bool OnTap(Dallato.Input.Events.TapInfo info) {
			OnInfoButtonClicked();
			return true;
		}

		private void OnInfoButtonClicked() {
			if(infoClicked != null) {
				infoClicked(Model);
			}
		}
	}
}
