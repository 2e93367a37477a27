/*
 * Holds one donor's name and donated amount, read from the donation info.
 */
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Messages
{
    public class ClanDonationGiverModel
    {
        public ClanDonationGiverModel(DonationGiverInfo info)
        {
            Name = info.name;
            Amount = info.amount;
        }

        public string Name { get; private set; }
        public int Amount { get; private set; }
    }
}
