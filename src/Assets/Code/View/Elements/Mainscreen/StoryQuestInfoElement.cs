/*
 * Shows one story quest's title, description, condition, thumbnail and progress, and turns taps on
 * it into events. OnModelChanged fills the fixed fields and the progress maximum and re-registers
 * the thumbnail tap handler, while OnModelUpdated only refreshes the current progress value. A
 * thumbnail tap raises showFishInfo with the quest's single condition fish, and the championship
 * button raises championshipClicked.
 */
using System.Collections.Generic;
using Assets.Code.Model.Quest;
using Assets.Code.View.Elements.StatusBar;
using Dallato;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.View.Injectors;
using System;
using Assets.Code.Gui;
using Dallato.Input;
using Dallato.Input.Events;
using Assets.Code.Model.Content.Fish;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen {
	public class StoryQuestInfoElement : UpdatableElement<StoryQuestModel>
	{

		[SerializeField]
		private ProgressBar progress;
		[SerializeField]
		private TextContent condition;
		[SerializeField]
		private TextContent description;
		[SerializeField]
		private TextContent title;
		[SerializeField]
		private AssetBundleSpriteQuadContent questThumbnail;
		[SerializeField]
		private ThumbnailElementInjector thumbnail;
		[SerializeField]
		private Button championshipButton;

		private GestureHandlers gestureHandlers;

		/// <summary>
		/// Fetched lazily from the thumbnail object on first use; while no handlers are found it
		/// stays null and the lookup is retried on the next access.
		/// </summary>
		private GestureHandlers GestureHandlers
		{
			get
			{
				if (gestureHandlers == null && thumbnail != null)
				{
					gestureHandlers = Util.GetGestureHandlers(thumbnail.gameObject);
				}
				return gestureHandlers;
			}
		}

		public event Action<FishContentModel> showFishInfo;
		public event Action championshipClicked;

		private void Awake()
		{
			if (championshipButton != null)
			{
				championshipButton.clicked += OnChampionshipButtonClicked;
			}
		}

		private void OnChampionshipButtonClicked(Gui.Button button)
		{
			if (championshipClicked != null)
			{
				championshipClicked();
			}
		}

		protected override void OnModelChanged()
		{
			base.OnModelChanged();
			if (model != null)
			{
				if (condition != null) {
					condition.Text = model.ConditionTranslation;
				}
				if (progress != null) {
					progress.MaxValue = model.TargetValue;
				}
				// Unlike the other fields, description and title are not null-checked, so both
				// must be assigned.
				description.Text = model.DescriptionTranslation;
				title.Text = model.TitleTranslation;
				if (questThumbnail != null)
				{
					questThumbnail.AssetBundleEntryModel = model.ThumbnailIcon;
				}
				if (thumbnail != null)
				{
					thumbnail.Component.Setup(model.ThumbnailIcon);
				}
				if (GestureHandlers != null)
				{
					// Removing before the conditional add keeps at most one tap handler registered
					// across repeated model changes, and drops it when the new quest doesn't
					// qualify.
					GestureHandlers.tap.Remove(OnIconTap);
					// Only a fish condition naming exactly one fish gets a tap, since OnIconTap
					// always shows Fish[0].
					if (model.FishCondition != null && model.FishCondition.Fish.Length == 1)
					{
						GestureHandlers.tap.Add(OnIconTap);				
					}
				}
				if (championshipButton != null)
				{
					championshipButton.SetEnabled(model.IsFTUEChampionshipQuest);
				}
			}
		}

		protected override void OnModelUpdated()
		{
			if (model != null && progress != null)
			{
				// A NaN current value is shown as 0 rather than passed to the bar.
				progress.CurrentValue = float.IsNaN(model.CurrentValue) ? 0 : model.CurrentValue;
			}
		}

		private bool OnIconTap(TapInfo arg)
		{
			if (showFishInfo != null)
			{
				showFishInfo(model.FishCondition.Fish[0]);
				// Reports the tap as handled only when a listener received it; with no listener it
				// returns false.
				return true;
			}
			return false;
		}
	}
}
