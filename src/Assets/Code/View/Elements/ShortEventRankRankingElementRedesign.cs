/*
 * Shared base for the ranking tabs: subclasses choose which entries to list and which entry is the
 * player's own. On each model change, the virtual group is rebuilt from scratch with one prefab
 * element per entry.
 */
using System.Collections.Generic;
using Assets.Code.Model;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public abstract class ShortEventRankRankingElementRedesign<ElementType, ModelType> : SetupableElement<ShortEventRankingModel>
		where ElementType : MonoBehaviour, ISetupable<ModelType> 
		where ModelType : class
	{
		[SerializeField] private VirtualElementGroup virtualGroup;
		[SerializeField] private ElementType prefab;
		[SerializeField] private ElementType meElement;

		protected abstract IEnumerable<ModelType> GetElementModels();

		protected override void OnModelChanged()
		{
			virtualGroup.elements.Clear();
			virtualGroup.AddWithSetupable<ElementType, ModelType>(prefab, GetElementModels());
			virtualGroup.NotifyElementListChanged();

			// The pinned element is optional, and it stays as it was when GetMyModel yields null,
			// which the default does.
			if (meElement != null)
			{
				var me = GetMyModel();
				if (me != null) meElement.Setup(me);
			}
		}

		protected virtual ModelType GetMyModel() { return null; }
	}
}
