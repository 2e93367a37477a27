/*
 * Holds exactly three resources (soft currency, hard currency and experience), created with the
 * model; each one's update is re-raised as this model's update. Update sets amounts from the
 * reply's resource list between Lock and Unlock. It also signals a change and notifies Experience
 * when the reply's general-info level differs from the last one seen.
 */
using System.Collections.Generic;
using Assets.Code.Enums;
using ResourceType = Assets.Code.Enums.ResourceType;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model.Player
{
	public class ResourcesModel : BaseUpdatableModel
	{
		private Dictionary<ResourceType, ResourceModel> resources = new Dictionary<ResourceType, ResourceModel>()
			{
				{ResourceType.SOFT_CURRENCY, new ResourceModel("soft_currency")},
				{ResourceType.HARD_CURRENCY, new ResourceModel("hard_currency")},
				{ResourceType.EXPERIENCE, new ResourceModel("experience")}, 
			};

		/// <summary>
		/// Starts at 0, so the first reply carrying a nonzero level triggers the notification.
		/// </summary>
		private int previousLevel;

		public  ResourceModel SoftCurrency { get { return this.GetResource(ResourceType.SOFT_CURRENCY); } }
		public  ResourceModel HardCurrency { get { return this.GetResource(ResourceType.HARD_CURRENCY); } }
		public  ResourceModel Experience { get { return this.GetResource(ResourceType.EXPERIENCE); } }
		
		public ResourcesModel()
		{
			foreach (ResourceModel resourceModel in this.resources.Values)
			{
				resourceModel.update += this.SignalUpdate;
			}
		}
		
		public void Update(PlayerInfo playerInfoReply)
		{
			Lock();

			foreach (Resource resource in playerInfoReply.resources)
			{
				// Only the three pre-created types are keys; a type outside them makes the indexer
				// throw KeyNotFoundException.
				ResourceType resourceType = resource.type.ToContentModel();
				this.resources[resourceType].SetAmount((int) resource.value);
				if(playerInfoReply.generalInfo != null)
				{
					// The check sits inside the loop but fires at most once per level change: with
					// previousLevel 0 and level 5, the first resource signals and stores 5, and
					// later resources skip it. An empty resource list never runs the check.
					if(previousLevel != playerInfoReply.generalInfo.level)
					{
						this.SignalUpdate();
						Experience.NotifyChanged();
						previousLevel = playerInfoReply.generalInfo.level;
					}
				}

			}

			Unlock();
		}

		public override void Dispose()
		{
			base.Dispose();

			foreach (ResourceModel resourceModel in this.resources.Values)
			{
				resourceModel.Dispose();
			}
		}

		public ResourceModel GetResource(ResourceType resourceType)
		{
			// Throws KeyNotFoundException for a type other than the three built in.
			return this.resources[resourceType];
		}
	}
}
