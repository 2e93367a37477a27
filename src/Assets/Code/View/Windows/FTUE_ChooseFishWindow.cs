/*
 * Tutorial lure choice: Setup gives each element the lure at the same index, clicks come out
 * through lureSelected, and NotifyEquiped marks the element showing the equipped lure as chosen.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class FTUE_ChooseFishWindow : Window, ISetupable<List<LureModel>>
	{
		[SerializeField]
		private FTUE_LureElementInjector[] elements;

		protected override void Awake()
		{
			base.Awake();

			elements.ForEach(e =>
			{
				e.Component.clicked += OnElementClicked;
			});
		}

		public event Action<LureModel> lureSelected;

		public void Setup(List<LureModel> model)
		{
			// model needs at least as many entries as there are elements; extra entries are
			// ignored.
			for (var i = 0; i < elements.Length; i++)
			{
				elements[i].Component.Setup(model[i]);
			}
		}

		public void NotifyEquiped(LureModel lureModel)
		{
			// First throws when no element holds this lure.
			elements.First(e => e.Component.Model == lureModel).Component.NotifyChoosen();
		}

		private void OnElementClicked(LureModel lureModel)
		{
			if (lureSelected != null)
				lureSelected(lureModel);
		}
	}
}
