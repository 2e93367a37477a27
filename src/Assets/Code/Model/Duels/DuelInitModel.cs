/*
 * Builds the state for choosing a fish before a duel from one of four server messages: fishery,
 * opponent profile, candidate fish, and whether a choice is needed. Only the select-fish message
 * sets a choice deadline, and the chosen fish stays null until Update sets it.
 */
using System.Collections.Generic;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Assets.Code.Model.Player;

namespace Assets.Code.Model.Duels
{
    public class DuelInitModel
    {
        public FisheryContentModel FisheryModel { get; private set; }
        public PlayerProfileModel Opponent { get; private set; }
        public List<DuelFishModel> Fish { get; private set; }
        public FishContentModel ChoosenFish { get; private set; }
        public float TimeToChoose { get; private set; }
        public bool ShouldChooseFish { get; private set; }

        public DuelInitModel(SelectDuelFishMessage msg, ContentModel content)
        {
            FisheryModel = content.GetFishery(msg.fisheryId);
            Opponent = new PlayerProfileModel(msg.opponentProfile, content);
            Fish = msg.fish.ConvertAll(id => new DuelFishModel(content,id));
            // Stores an absolute deadline on the Timer clock rather than a duration: with
            // TimeFromStart 120 and timeForChoose 15 it becomes 135. The other constructors leave
            // it at 0.
            TimeToChoose = Timer.TimeFromStart + msg.timeForChoose;
            ShouldChooseFish = true;
        }

        public DuelInitModel(AfterLoginDuelStatusMessage msg, ContentModel content)
        {
            FisheryModel = content.GetFishery(msg.fisheryId);
            Opponent = new PlayerProfileModel(msg.opponentProfile, content);
            Fish = msg.fishToChooseInfo.fish.ConvertAll(id => new DuelFishModel(content, id));
            ShouldChooseFish = true;
        }

        public DuelInitModel(TutorialDuelStartMessage msg, ContentModel content)
        {
            FisheryModel = content.GetFishery(msg.fisheryId);
            Opponent = new PlayerProfileModel(msg.opponentProfile, content);
            // The tutorial start message carries no candidates, so the list is empty and no choice
            // is asked for.
            Fish = new List<DuelFishModel>();
            ShouldChooseFish = false;
        }

        public DuelInitModel(TutorialDuelChooseFishMessage msg, ContentModel content)
        {
            // This tutorial path always uses a fixed fishery id instead of reading one from the
            // message.
            FisheryModel = content.GetFishery("florida.inshore");
            Opponent = new PlayerProfileModel(msg.opponentProfile, content);
            Fish = msg.fishToChoose.ConvertAll(id => new DuelFishModel(content, id));
            ShouldChooseFish = true;
        }

        public void Update(FishContentModel choosenFish)
        {
            ChoosenFish = choosenFish;
        }
    }
}
