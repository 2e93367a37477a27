/*
 * Kinds of asynchronous message, such as purchases, quest progress, level-ups, clan changes and
 * new content, which an AsynchronousMessage reports through its Type.
 */
namespace Assets.Code.Enums
{
	public enum AsynchronousMessageType
	{
		IN_APP_PURCHASE,
		CHAMPIONSHIP,
		COMPLETED_QUEST,
		BOOSTER,
		CHANGE_NAME,
		PLAYER_CHANGES_GEAR_LEVEL,
		COMPLETED_QUEST_TUTOR,
		STARTED_QUEST_TUTOR,
		END_DUEL_SEASON,
		LEVEL_UP,
		UNLOCK_FISHERY,
		RATE_US,
		LOGIN_REFUSE_WINDOW,
		SHORT_EVENTS_REWARDS,
		OFFER_PACK_ARRIVED,
		GEAR_LEVEL_UP,
		CHAMPIONSHIP_PROMOTION,
		CLAN_DONATION_FINISHED,
		REMOVED_FROM_CLAN,
		RODO,
		GIFT_CODE,
        NEW_CONTENT
	}
}
