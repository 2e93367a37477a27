/*
 * A TooltipElement subtype that adds no members of its own.
 */
using UnityEngine;
using Assets.Code.Gui;
using Assets.Code.Model;

namespace Assets.Code.View.Elements
{
	public class PremiumRodTooltipElement : TooltipElement
	{
	}
}
