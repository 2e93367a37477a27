/*
 * A method marked StubEditorMethod logs an error-level "GEN" marker and hands an empty
 * RateUsMessage to GenerateAsynchronousResponse.
 */
using ProtoBuf;

using Dallato;
using Assets.Code.Model.Proto;
using UnityEngine;

namespace Assets.Code.Managers.Network
{
	public class RateUsStubProcessor : StubRequestProcessor
	{
		[StubEditorMethod]
		public void GenerateRateUs()
		{
			Debug.LogError("GEN");
			GenerateAsynchronousResponse(new RateUsMessage());
		}
	}
}
