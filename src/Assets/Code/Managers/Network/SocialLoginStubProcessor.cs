/*
 * GenerateSocialLogin, marked StubEditorMethod, copies four inspector-set fields (auth id, social
 * id, level and name) into a LinkedAccountInfoReply and passes it to GenerateAsynchronousResponse.
 * The defaults are empty strings and level 1.
 */
using ProtoBuf;

using Dallato;
using Assets.Code.Model.Proto;
using UnityEngine;

namespace Assets.Code.Managers.Network
{
	public class SocialLoginStubProcessor : StubRequestProcessor
	{
		[SerializeField]
		private string authId = string.Empty;
		[SerializeField]
		private string socialID = string.Empty;
		[SerializeField]
		private int playerLevel = 1;
		[SerializeField]
		private string playerName = string.Empty;

		[StubEditorMethod]
		public void GenerateSocialLogin()
		{
			LinkedAccountInfoReply msg = new LinkedAccountInfoReply();

			msg.authId = authId;
			msg.socialId = socialID;
			msg.playerLevel = playerLevel;
			msg.playerName = playerName;

			GenerateAsynchronousResponse(msg);
		}
	}
}
