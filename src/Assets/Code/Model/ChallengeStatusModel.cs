/*
 * Tracks a challenge's server status and decides how often to poll it. TimeToEnd is converted from
 * the reply's milliseconds to seconds. When the challenge is live and close to ending,
 * GetUpdateIntervalMode switches to the LIVE interval.
 */
using Assets.Code.Managers;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model
{
	public class ChallengeStatusModel
	{
        /// <summary>
        /// Threshold in the same units as TimeToEnd, which is seconds.
        /// </summary>
        private int liveTimeout;

        public ChallengeStatusModel(int liveTimeout)
        {
            this.liveTimeout = liveTimeout;
        }

        public float TimeToEnd { get; private set; }
		public int Place { get; private set; }
		public string Id { get; private set; }
		public ChallengeStatusReply.State State { get; private set; }
		public int Score { get; private set; }
        
        public void Update(ChallengeStatusReply reply)
        {
            State = reply.state;
            Place = reply.place;
            Id = reply.challengeId;
            // TimeToEnd is refreshed only in the LIVE state, so other states keep the previous
            // value. For example, 90000 ms becomes 90.
            if(State == ChallengeStatusReply.State.LIVE)
            {
                TimeToEnd = reply.timeToEnd / 1000f;
            }
        }

		public void Update(int score){
			Score = score;
		}

        /// <summary>
        /// With liveTimeout 60, a live challenge with 45 s left gives LIVE, and one with 90 s left
        /// gives NORMAL.
        /// </summary>
        public ChallengesManager.RequestSendInterval GetUpdateIntervalMode()
        {
            if(State == ChallengeStatusReply.State.LIVE && TimeToEnd <= liveTimeout)
            {
                return ChallengesManager.RequestSendInterval.LIVE;
            }
            return ChallengesManager.RequestSendInterval.NORMAL;
        }
	}
}
