/*
 * Sends a ChampionshipPromotionMessage whose currentPlace is the inspector field place (default 1)
 * through GenerateAsynchronousResponse.
 */
using Dallato;

using UnityEngine;

using ProtoBuf;

using Assets.Code.Enums;
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers.Network
{
	public class StubChampionshipRequestProcessor : StubRequestProcessor
	{
		[SerializeField]
		private int place = 1;

		[StubEditorMethod]
		public void SetPromotion()
		{
			GenerateAsynchronousResponse(new ChampionshipPromotionMessage()
			{
				currentPlace = place
			});
		}
	}
}
