/*
 * Names every sound effect and the music cue, each given a fixed explicit number, grouped as
 * interface clicks and slides, upgrades, boosters, fish and line, duels, rewards, combo messages
 * and alarms.
 */
namespace Assets.Code.Enums
{
    public enum SoundName
    {
        /// <summary>
        /// Zero is NONE, so a field that was never set selects no sound.
        /// </summary>
        NONE = 0,

        CLICK = 1,
        DISABLE_CLICK = 2,
        SLIDE_IN_PANEL = 3,
        SLIDE_IN_GEAR = 4,
        SLIDE_OUT_GEAR = 5,

        UPGRADE = 6,
        FUSION = 7,

        /// <summary>
        /// The booster sounds 8 to 13 run up to the mythical opening; the legendary and special
        /// openings sit apart at 64 and 65, so any new member needs an unused number, the next free
        /// one being 66.
        /// </summary>
        VIBRATING_BOOSTER = 8,
        EXPLODING_BOOSTER = 9,
        OPENING_BOOSTER_COMMON = 10,
        OPENING_BOOSTER_RARE = 11,
        OPENING_BOOSTER_EPIC = 12,
        OPENING_BOOSTER_MYTHICAL = 13,

        FISH_SPLASH = 14,
        FISH_OUT_SPLASH = 15,
        FISH_OUT_BONUS = 16,
        FISH_OUT_STAMP = 17,
        FISH_OUT_COUNTER = 18,
        FISH_IN_BAIT = 19,
        FISH_IN_SPLASH = 20,

        ROAD_IN = 21,
        LINE_IN = 22,
        LINE_OUT = 23,
        MINIGAME_WARRNING = 24,

        FAIL_WINDOW = 25,

        MUSIC = 26,

        PVP_END_TICKING = 27,
        PVP_LOOSE = 28,
        PVP_MATCH_START = 29,
        PVP_OPPONENT_FOUND = 30,
        PVP_SEARCH_LOOP = 31,
        PVP_WIN_SPLASH = 32,
        PVP_WIN_DONG = 33,

        BOOSTER_CARD_REVEAL = 34,
        ACHIEVEMENT_COMPLETE = 35,

        BOOSTER_LURE_COUNTER = 36,
        BUFF_SOUND = 37,

        COLLECT_PRICE = 38,
        GAIN_HC = 39,
        GAIN_SC = 40,
        GAIN_XP_PROGRESS_BAR = 41,
        GAIN_XL = 42,
        LEVEL_UP = 43,
        LURE_UPGRADE = 44,
        LURE_USE = 45,
        PRICE_FANFARE_1 = 46,
        PRICE_FANFARE_2 = 47,
        PRICE_FANFARE = 48,
        BUY_SOMETHING = 49,
        LEVEL_UP_COUNTER = 50,
        PRESS_BUTTON_1 = 51,
        PRESS_BUTTON_2 = 52,
        SWOOSH_1 = 53,
        TICK_TOCK = 54,

        /// <summary>
        /// The five numbered combo messages run from 55 to 59 in order, so message n has the value
        /// 54 plus n, for example message 3 is 57.
        /// </summary>
        COMBO_LEVEL_BOOP_MESSAGE_1 = 55,
        COMBO_LEVEL_BOOP_MESSAGE_2 = 56,
        COMBO_LEVEL_BOOP_MESSAGE_3 = 57,
        COMBO_LEVEL_BOOP_MESSAGE_4 = 58,
        COMBO_LEVEL_BOOP_MESSAGE_5 = 59,
        COMBO_LEVEL_BOOP = 60,
        SOUND_FISH_ALARM = 61,
        SOUND_FISH_GOT_AWAY = 62,
        SOUND_FISH_LINE_ALARM = 63,

        OPENING_BOOSTER_LEGENDARY = 64,
        OPENING_BOOSTER_SPECIAL = 65,
    }
}
