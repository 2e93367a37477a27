/*
 * Shows event rewards in a fixed set of slots, one model per slot, and pages through a longer
 * list. Setup copies the list, fills the first slots and hides the rest. Each click lowers
 * visibleRewards. AllBoostersOpen drops the shown batch and refills the slots once that count
 * reaches zero.
 */
using UnityEngine;
using Dallato;
using System.Collections.Generic;
using System;
using System.Linq;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Utils;
using Assets.Code.Model;
using Assets.Code.Gui;

namespace Assets.Code.View.Windows
{
	public class ClaimShowEventRewardWindow : Window, ISetupable<List<ShortEventRewardModel>>
	{

		[SerializeField]
		private ShortEventRewardElementInjector [] elements;

		[SerializeField]
		private PackLayout elementsLayout;
		private int visibleRewards;

		public event Action<ShortEventRewardModel> rewardClicked;

        /// <summary>
        /// Private copy, so RemoveRange in AllBoostersOpen never shrinks the caller's list.
        /// </summary>
        private List<ShortEventRewardModel> modelsCopy;

		protected override void Awake()
		{
			elements.ForEach(e => e.Component.clicked += OnRewardClicked);
		}

        public void Setup(List<ShortEventRewardModel> models)
		{
            modelsCopy = new List<ShortEventRewardModel>(models);
			Setup();
		}

		/// <summary>
		/// For example, with 3 slots and 5 models, slots 0–2 show models 0–2 and visibleRewards
		/// becomes 3. After three clicks, AllBoostersOpen removes those 3, leaving 2 models for
		/// slots 0–1, and slot 2 is hidden.
		/// </summary>
		private void Setup()
		{
			visibleRewards = 0;

			for(int i=0; i<elements.Length; i++)
			{
                if (i < modelsCopy.Count)
				{
					elements[i].gameObject.SetActive(true);
                    elements[i].Component.Setup(modelsCopy[i]);
					visibleRewards++;
				} 
                else
				{
					elements[i].gameObject.SetActive(false);
				}
			}

			elementsLayout.Revalidate();
		}

		private void OnRewardClicked(ShortEventRewardModel model)
		{
			visibleRewards--;

			if (rewardClicked != null)
				rewardClicked(model);
		}

		internal void AllBoostersOpen()
		{
			if (visibleRewards == 0)
			{
				// remove rewards of previous level
				modelsCopy.RemoveRange(0, Math.Min(modelsCopy.Count, elements.Length));

				Setup(); 
			}
		}
	}
}
