/*
 * Builds a LinkedAccountInfoReply from fixed social id, signature and auth id strings plus an
 * inspector-set name and level (default level 5). It then hands the reply to
 * GenerateAsynchronousResponse.
 */
using Dallato;

using ProtoBuf;
using Assets.Code.Model.Proto;
using Assets.Code.Managers.Network;
using UnityEngine;

namespace Assets.Code.StubMessages
{
	public class StubAccountRequestProcessor : StubRequestProcessor
	{
		[SerializeField]
		private string playerName = "player";
		[SerializeField]
		private int playerLevel = 5;

		[StubEditorMethod]
		public void GenerateLinkedAccountInfoReply()
		{
			LinkedAccountInfoReply info = new LinkedAccountInfoReply();
			info.socialId = "socialId";
			info.signature = "singature";
			info.authId = "authId";
			info.playerName = playerName;
			info.playerLevel = playerLevel;

			GenerateAsynchronousResponse(info);
		}
	}
}
