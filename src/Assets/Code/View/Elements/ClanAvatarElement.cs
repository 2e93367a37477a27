/*
 * Shows one clan avatar model's icon and raises clicked with that model when its button is
 * pressed. It turns a chosen switch on when the shown model is the very instance passed to
 * SetupSelected.
 */
using System;
using UnityEngine;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;

namespace Assets.Code.View.Elements
{
	public class ClanAvatarElement : SetupableElement<ClanAvatarContentModel>
	{
		public event Action<ClanAvatarContentModel> clicked;

		[SerializeField]
		private AssetBundleSpriteQuadContent icon;

		[SerializeField]
		private Button button;

		[SerializeField]
		private ToggleStateSwitch choosenStateSwitch;

		private ClanAvatarContentModel selected;

		private void Awake()
		{
			if (button != null)
			{
				button.clicked += OnButtonClicked;
			}
		}

		public void SetupSelected(ClanAvatarContentModel model)
		{
			this.selected = model;
			this.UpdateSelected();
		}

		protected override void OnModelChanged()
		{
			this.icon.AssetBundleEntryModel = this.model.Icon;
			// Selection is checked again here because the element may now show a different model
			// than before.
			this.UpdateSelected();
		}

		private void OnButtonClicked(Gui.Button button)
		{
			if (this.clicked != null)
			{
				this.clicked(this.model);
			}
		}

		private void UpdateSelected()
		{
			// Casting to object makes this a reference identity test, not any overloaded equality.
			// Both models must be non-null to count as chosen.
			bool choosen = this.Model != null && this.selected != null && (object)this.Model == (object)this.selected;
			if (this.choosenStateSwitch != null)
			{
				this.choosenStateSwitch.Switch(choosen);
			}
		}

		public void SetClickable(bool clickable)
		{
			this.button.SetEnabled(clickable);
		}
	}
}
