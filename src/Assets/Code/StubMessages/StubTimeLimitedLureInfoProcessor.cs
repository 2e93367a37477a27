/*
 * Intercepts MyProfileReply and PlayerInfo responses and swaps the player's time-limited lure list
 * for the inspector-configured entries. A nested serializable class converts each entry field by
 * field into its proto.
 */
using Assets.Code.Model.Proto;
using System.Collections.Generic;
using System.Linq;
using Dallato;
using UnityEngine;
using Assets.Code.Managers.Network;

namespace Assets.Code.StubMessages
{
    public class StubTimeLimitedLureInfoProcessor : StubRequestProcessor
    {
        [SerializeField]
        private TimeLimitedLureInfoData[] lures;

        public void ProcessResponse(MyProfileReply reply)
        {
            // Routes the profile reply through the PlayerInfo overload, so both response types get
            // identical treatment.
            ProcessResponse(reply.playerInfo);
        }

        public void ProcessResponse(PlayerInfo pi)
        {
            // Clearing first makes the stub list fully replace whatever the response carried
            // instead of adding to it; a null lures array makes Select throw.
            pi.timeLimitedLureInfo.Clear();
            pi.timeLimitedLureInfo.AddRange(lures.Select(l => l.ToProto()));
        }

        [System.Serializable]
        public class TimeLimitedLureInfoData
        {
            public string lureId;
            public bool isVisible;
            public bool isUsable;
            public bool isReceivable;
            public int visibilityChangeIn;
            public int usabilityChangeIn;
            public int receivabilityChangeIn;

            /// <summary>
            /// A straight copy: the three ChangeIn integers pass through unchanged and are not
            /// interpreted here.
            /// </summary>
            public TimeLimitedLureInfo ToProto()
            {
                var timeLimitedLure = new TimeLimitedLureInfo
                {
                    lureId = lureId,
                    isVisible = isVisible,
                    isUsable = isUsable,
                    isReceivable = isReceivable,
                    visibilityChangeIn = visibilityChangeIn,
                    usabilityChangeIn = usabilityChangeIn,
                    receivabilityChangeIn = receivabilityChangeIn
                };
                return timeLimitedLure;
            }
        }
    }
}
