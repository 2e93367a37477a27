/*
 * Starts and stops minigame sound effects through the Sound utility as the minigame status
 * changes. Init subscribes and replays the current status, and OnDestroy unsubscribes.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Minigame;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.Controllers.Minigame
{
    // mowi jakie dzwieki gram na zadanych poziomach
	public class MinigameSoundController : MonoBehaviour
	{
		MinigameModel minigame;

	    public void Init(MinigameModel minigame)
		{
			this.minigame = minigame;
			minigame.RegisterOnStatusChangeListener(OnMinigameStatusChanged);
			OnMinigameStatusChanged(minigame.Status);
		}

		void OnMinigameStatusChanged(MinigameStatus status)
		{
			switch (status) {
			case MinigameStatus.ROD_THROWING:
				Sound.PlaySoundEffect(SoundName.ROAD_IN, false);
                // LINE_IN starts here and stops at WAIT_FOR_CATCH; FINISHED stops it again for
                // rounds that end before that status.
                Sound.PlaySoundEffect(SoundName.LINE_IN, true);
				break;
			case MinigameStatus.WAIT_FOR_CATCH:
				Sound.StopSoundEffect(SoundName.LINE_IN);
				break;
			case MinigameStatus.WAIT_FOR_ACTION:
				Sound.PlaySoundEffect(SoundName.FISH_IN_BAIT, false);
				break;
			case MinigameStatus.PULL_IN:
                Assets.Code.Utils.Sound.StopReelSoundMinigame();
				// LINE_OUT runs from PULL_IN until PULL_OUT stops it.
				Sound.PlaySoundEffect(SoundName.LINE_OUT,true);
				break;
			case MinigameStatus.PULL_OUT:
                Assets.Code.Utils.Sound.StopSoundEffect(SoundName.LINE_OUT);
                Sound.PlaySoundEffect(SoundName.FISH_OUT_SPLASH, false);
                
				break;
			case MinigameStatus.FINISHED:
                Assets.Code.Utils.Sound.StopReelSoundMinigame();
                Sound.StopSoundEffect(SoundName.SOUND_FISH_LINE_ALARM);
                Sound.StopSoundEffect(SoundName.LINE_IN);
				break;
			}
		}

		void OnDestroy()
		{
			if (minigame != null) {
				// Unsubscribing keeps the model from calling back into this destroyed component.
				minigame.UnregisterOnStatusChangeListener(OnMinigameStatusChanged);
				minigame = null;
			}
		}
	}
}
