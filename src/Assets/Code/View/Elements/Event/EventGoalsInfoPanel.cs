/*
 * Fills an event details panel from a targets-group model each time the model changes: detail and
 * short description texts, cover photos, and a scrollable list of goals.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Event
{
	public class EventGoalsInfoPanel : SetupableElement<ShortEventTargetsGroupModel>
	{
		[SerializeField] private ShortEventGoalElement eventGoalPrefab;
		[SerializeField] private VirtualElementGroup virtualElements;
		[SerializeField] private GameObject[] initialElements;
		[SerializeField] private LockitTextContent detailDescriptionText;
		[SerializeField] private AssetBundleSpriteQuadContent[] converPhotos;
		[SerializeField] private LockitTextContent descriptionText;

		protected override void OnModelChanged()
		{
			SetupScroll(model);
			detailDescriptionText.Text = model.DetailDescriptionId;
			descriptionText.Text = model.Description;
			// Every cover quad gets the same cover photo entry.
			foreach (var quad in converPhotos) {
				quad.AssetBundleEntryModel = model.CoverPhoto;
			}
		}

		private void SetupScroll(ShortEventTargetsGroupModel model) 
		{
			virtualElements.Clear();
			virtualElements.AddOriginalObjects(initialElements);
			virtualElements.AddWithSetupable<ShortEventGoalElement, ShortEventGoalProgressModel>(eventGoalPrefab, model.Goals);
			virtualElements.NotifyElementListChanged();
		}
	}
}
