/*
 * Display data for one row of a challenge ranking, copied from the server entry. The flag entry
 * comes from the shared per-country cache. The reward, the Facebook button flag and the local flag
 * stay at their defaults until the Setup methods are called.
 */
using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Player;

public class ChallengeRankingEntryModel
{
    public ChallengeRankingEntryModel(Assets.Code.Model.Proto.ChallengeRankingEntry proto, ContentModel contentModel)
    {
        this.Name = proto.playerInfo.name;
        this.Level = proto.playerInfo.level;
        this.NumOfThrophies = proto.playerInfo.throphies;
        this.Points = proto.points;
        this.Place = proto.place;
        // Entries for the same country share one cached flag object, and an empty country gives a
        // null flag.
        this.Flag = Assets.Code.Model.AssetBundleEntryModel.GetFlagAssetBundleEntry(proto.playerInfo.country);
        this.Id = proto.playerInfo.id;
        // These two flags start false and are changed only through SetupFacebookConnectButton and
        // SetupLocal.
        this.ShowFacebookConnectButton = false;
        this.FacebookId = proto.playerInfo.facebookUserId;
        this.IsLocal = false;
        this.PlayerProfileModel = new PlayerProfileModel(proto.playerInfo, contentModel);
    }

	public string Name { get; private set; }
    public int NumOfThrophies { get; private set; }
    public int Level { get; private set; }
    public int Points { get; private set; }
    public int Place { get; private set; }
    public RewardContentModel Reward { get; private set; }
    public AssetBundleEntryModel Flag { get; private set; }
    public string Id { get; private set; }
	public bool ShowFacebookConnectButton { get; private set; }
	public string FacebookId { get; private set; }
	public PlayerProfileModel PlayerProfileModel { get; private set; }
	public bool IsLocal { get; private set; }

    /// <summary>
    /// Reward stays null until this is called.
    /// </summary>
    public void SetupReward(RewardContentModel reward)
    {
        Reward = reward;
    }

    public void SetupFacebookConnectButton(bool showFacebookButton)
    {
        ShowFacebookConnectButton = showFacebookButton;
    }

	/// <summary>
	/// Called with no argument, it marks the entry as local.
	/// </summary>
	public void SetupLocal(bool isLocal = true){
		IsLocal = isLocal;
	}
}
