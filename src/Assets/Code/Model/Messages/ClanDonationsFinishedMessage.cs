/*
 * Asynchronous message for a completed clan donation: it converts each giver, finds the granted
 * lure among the given lures, and totals what the givers donated.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using UnityEngine;

namespace Assets.Code.Model.Messages
{
    public class ClanDonationsFinishedMessage : AsynchronousMessage
    {
        public ClanDonationsFinishedMessage(ClanDonationGrantedMessage msg, IEnumerable<LureModel> allLures)
        {
            Givers = msg.givers.Select(g => new ClanDonationGiverModel(g)).ToList();
            // First throws when no lure in allLures has the message's lure id.
            Lure = allLures.First(l => l.Id == msg.lureId);
            // Total of all givers' amounts; givers with 3 and 5 give 8, and no givers give 0.
            Amount = msg.givers.Sum(g => g.amount);
        }

        public AsynchronousMessageType Type { get { return AsynchronousMessageType.CLAN_DONATION_FINISHED; } }

        public LureModel Lure { get; private set; }
        public List<ClanDonationGiverModel> Givers { get; private set; }
        public int Amount { get; private set; }
    }
}
