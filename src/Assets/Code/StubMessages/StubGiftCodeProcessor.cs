/*
 * Sends a GivenRewardMessage built from inspector data when Send is called. The nested
 * serializable class carries the message text and reward list and converts them into the proto.
 */
using System.Collections.Generic;
using System.Linq;
using Dallato;
using UnityEngine;
using Assets.Code.Model.Proto;
using Assets.Code.Managers.Network;

namespace Assets.Code.StubMessages
{
    public class StubGiftCodeProcessor : StubRequestProcessor
    {
        [SerializeField]
        private GiftCodeData data;
        
        [StubEditorMethod]
        public void Send()
        {
            // ToProto runs on each call, so the message reflects the inspector values at that
            // moment.
            GenerateAsynchronousResponse(data.ToProto());
        }
         
		[System.Serializable]
		public class GiftCodeData
		{
            public string message;
            public List<ClaimableRewardData> rewards;
            

            /// <summary>
            /// Copies the text, then converts each ClaimableRewardData in list order; a null
            /// rewards list makes Select throw ArgumentNullException.
            /// </summary>
            public GivenRewardMessage ToProto()
            {
                var gniftCodeMessage = new GivenRewardMessage
                {
                    message = message
                };
                gniftCodeMessage.rewards.AddRange(rewards.Select(r => r.ToProto()));
                return gniftCodeMessage;
            }
        }

    }
}
