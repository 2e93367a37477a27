/*
 * A MonoBehaviour component with no fields, methods or behavior of its own.
 */
using UnityEngine;
using Assets.Code.Model;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Content;

namespace Assets.Code.View.Elements
{
	public class ClanNewMessagesCounterElement : MonoBehaviour
	{
	}
}
