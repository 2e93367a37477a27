/*
 * Remembers the most recent PlayerInfo seen in a PlayerInfo or MyProfileReply response. When an
 * EquipLureRequest arrives, it answers with that PlayerInfo updated to the requested lure,
 * followed by an EquipLureReply.
 */
using Assets.Code.Model.Proto;
using System.Collections.Generic;
using Dallato;

namespace Assets.Code.Managers.Network
{
	public class StubLureChangeProcessor : StubRequestProcessor
    {
        /// <summary>
        /// Set only by the ProcessResponse overloads; ProcessRequest needs one of them to have run
        /// first, or it dereferences null.
        /// </summary>
        private PlayerInfo lastPlayerInfo;
        
        public void ProcessResponse(PlayerInfo reply)
        {
            lastPlayerInfo = reply;
        }
        public void ProcessResponse(MyProfileReply reply)
        {
            lastPlayerInfo = reply.playerInfo;
        }
        public void ProcessRequest(EquipLureRequest request, List<ProtoBuf.IExtensible> result)
        {
            // Replaces the whole Equipment object, so any other equipment fields previously on
            // this PlayerInfo are dropped.
            lastPlayerInfo.equipment = new Equipment();
            lastPlayerInfo.equipment.endingSpecified = true;
            lastPlayerInfo.equipment.ending = request.lureId;
            // Adds the stored object itself, so the PlayerInfo is queued before the reply and
            // later requests build on it.
            result.Add(lastPlayerInfo);
            result.Add(new EquipLureReply() { result = true, lureId= request.lureId});
        }
    }
}
