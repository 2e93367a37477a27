/*
 * Answers protocol requests locally instead of over a connection, by finding public handler
 * methods on this class or a subclass through reflection and calling them. On Awake,
 * GenerateMethodMap indexes each public ProcessRequest(message, List<IExtensible>) by its first
 * parameter's type, taking a delay and an accept mode from attributes, and indexes each public
 * ProcessResponse(message) the same way. AcceptRequest and AcceptResponse read those maps, so they
 * rely on Awake having run. ProcessRequests runs the matching handlers, waits the longest delay
 * among them, then passes every produced message to onResponse under the caller's serial number.
 * The nested serializable classes hold inspector-editable values and turn them into the protocol
 * messages that handlers return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using Assets.Code.Model.Proto;
using UnityEngine;

using ProtoBuf;

namespace Assets.Code.Managers.Network
{ 
    public class StubRequestProcessor : RequestProcessor
    {
        /// <summary>
        /// When set, AcceptRequest returns NoAccept for every request whether or not a handler
        /// exists.
        /// </summary>
        [SerializeField]
        bool disableRequests = false;

        /// <summary>
        /// When set, AcceptResponse refuses every response and GenerateAsynchronousResponse sends
        /// nothing. Replies produced by ProcessRequests are still delivered.
        /// </summary>
        [SerializeField]
        bool disableResponses = false;

        /// <summary>
        /// Delay in seconds for a ProcessRequest handler that has no StubRequestTime attribute. It
        /// is read only while the map is built in Awake, so later changes don't affect handlers
        /// already mapped.
        /// </summary>
        [SerializeField]
        float defaultRequestTime = 0.1f;

        /// <summary>
        /// Keyed by a handler's declared parameter type, while lookups use the message's exact
        /// GetType(), so a handler declared for a base type won't match a derived message.
        /// </summary>
        Dictionary<Type, RequestData> requestMethodMap;
        Dictionary<Type, ResponseData> responseMethodMap;

        public StubRequestProcessor()
        {
        }

        /// <summary>
        /// The maps must exist before any Accept or Process call, since those methods read the
        /// dictionaries directly.
        /// </summary>
        void Awake()
        {
            GenerateMethodMap();
        }

        public override AcceptRequestMode AcceptRequest(IExtensible request)
        {
            if (disableRequests)
                return AcceptRequestMode.NoAccept;

            RequestData data;
            // A request with no handler is refused here, because the indexer in DoProcessRequests
            // would throw for it.
            if (!requestMethodMap.TryGetValue(request.GetType(), out data))
                return AcceptRequestMode.NoAccept;

            // The mode comes from StubRequestAccept on the handler, or is AcceptAndBlock when that
            // attribute is absent.
            return data.AcceptMode;
        }

        public override AcceptResponseMode AcceptResponse(IExtensible response)
        {
            if (disableResponses)
                return AcceptResponseMode.NoAccept;

            return responseMethodMap.ContainsKey(response.GetType()) ? AcceptResponseMode.Accept : AcceptResponseMode.NoAccept;
        }

        public override void ProcessRequests(int serialNumber, List<IExtensible> requests)
        {
            // StartCoroutine runs the coroutine up to its first yield straight away, so every
            // handler executes inside this call and only the delivery is delayed.
            StartCoroutine(DoProcessRequests(serialNumber, requests));
        }

        public override void ProcessResponse(IExtensible response)
        {
            // The indexer throws KeyNotFoundException for a type that AcceptResponse would refuse,
            // so acceptance is expected to be checked first. An exception thrown by the handler
            // reaches the caller wrapped in TargetInvocationException.
            ResponseData data = responseMethodMap[response.GetType()];
            data.Method.Invoke(this, new object[] { response });
        }

        /// <summary>
        /// Example: if the handlers for two requests carry times 0.1 and 0.5, both run now, and
        /// after 0.5 seconds all their outputs are sent in request order, each tagged with
        /// serialNumber. An empty list still yields once with a zero wait and sends nothing.
        /// </summary>
        IEnumerator<WaitForSeconds> DoProcessRequests(int serialNumber, List<IExtensible> requests)
        {
            float timeToWait = 0;
            List<IExtensible> result = new List<IExtensible>();
            List<IExtensible> singleRequestResult = new List<IExtensible>();
            foreach (IExtensible request in requests)
            {
                // One buffer is reused for each request. AddRange copies its items into result
                // before the next Clear, so nothing is lost.
                singleRequestResult.Clear();

                RequestData data = requestMethodMap[request.GetType()];

                // All requests in a batch share a single wait equal to the longest handler time,
                // not the sum of the times.
                timeToWait = Mathf.Max(timeToWait, data.Time);
                data.Method.Invoke(this, new object[] { request, singleRequestResult });
                result.AddRange(singleRequestResult);                
            }

            yield return new WaitForSeconds(timeToWait);

            // The null check runs after the wait, so a subscriber added during the delay still
            // receives the batch.
            if (onResponse != null)
                foreach (IExtensible r in result)
                    onResponse(this, serialNumber, r);
        }

        void GenerateMethodMap()
        {
            requestMethodMap = new Dictionary<Type, RequestData>();
            responseMethodMap = new Dictionary<Type, ResponseData>();

            // GetMethods returns only public methods, inherited ones and the runtime subclass's
            // own included, so a handler must be public to be found.
            MethodInfo[] methods = GetType().GetMethods();
            foreach (MethodInfo m in methods)
            {
                RequestData requestData = GetRequestData(m);
                // Add throws ArgumentException when two handlers take the same message type, which
                // stops the mapping in Awake.
                if (requestData != null)
                    requestMethodMap.Add(requestData.RequestType, requestData);

                ResponseData responseData = GetResponseData(m);
                if (responseData != null)
                    responseMethodMap.Add(responseData.ResponseType, responseData);
            }
        }

        RequestData GetRequestData(MethodInfo method)
        {
            // A handler is recognised only by its name and signature: ProcessRequest, a first
            // parameter implementing IExtensible, and a second parameter of exactly
            // List<IExtensible>.
            if (method.Name != "ProcessRequest")
                return null;

            ParameterInfo[] parameters = method.GetParameters();

            if (parameters.Length != 2)
                return null;

            if (!typeof(IExtensible).IsAssignableFrom(parameters[0].ParameterType))
                return null;

            if (parameters[1].ParameterType != typeof(List<IExtensible>))
                return null;

            StubRequestTime timeAttr = GetAttribute<StubRequestTime>(method);
            StubRequestAccept acceptAttr = GetAttribute<StubRequestAccept>(method);

            // RequestType is the declared parameter type and becomes the dictionary key.
            return new RequestData
            {
                RequestType = parameters[0].ParameterType,
                Method = method,
                Time = timeAttr != null ? timeAttr.Time : defaultRequestTime,
                AcceptMode = acceptAttr != null ? acceptAttr.AcceptMode : AcceptRequestMode.AcceptAndBlock
            };
        }

        ResponseData GetResponseData(MethodInfo method)
        {
            // The public ProcessResponse(IExtensible) override also passes these checks and is
            // mapped under the IExtensible interface itself. A message's GetType() is never an
            // interface, so lookups never reach that entry.
            if (method.Name != "ProcessResponse")
                return null;

            ParameterInfo[] parameters = method.GetParameters();

            if (parameters.Length != 1)
                return null;

            if (!typeof(IExtensible).IsAssignableFrom(parameters[0].ParameterType))
                return null;

            return new ResponseData
            {
                ResponseType = parameters[0].ParameterType,
                Method = method
            };
        }
            
        T GetAttribute<T>(MethodInfo method) where T : Attribute
        {
            // With inherit set to true, an attribute on a base method that this one overrides is
            // also found. Only the first match is used.
            object[] attributes = method.GetCustomAttributes(typeof(T), true);

            if (attributes != null && attributes.Length > 0)
                return attributes[0] as T;
            else
                return null;
        }

        /// <summary>
        /// Sends a message outside any request batch, using serial number -1 instead of a request's
        /// number. Subclasses call it for traffic that no request triggered.
        /// </summary>
        protected void GenerateAsynchronousResponse (IExtensible response)
        {
            if (disableResponses)
                return;

            if (onResponse != null)
            {
                onResponse(this, -1, response);
            }
        }
            
        /// <summary>
        /// An inspector-editable reward. ToProto converts the main part and every booster and
        /// random-lure part, keeping list order, and needs mainPart and both lists to be non-null
        /// when it runs.
        /// </summary>
        [Serializable]
        public class ClaimableRewardData
        {
            public ClaimableRewardPartData mainPart;
            public List<ClaimableRewardPartData> boosters;
            public List<ClaimableRewardPartData> randomLures;

            public ClaimableReward ToProto()
            {
                ClaimableReward proto = new ClaimableReward();
                proto.mainPart = mainPart.ToProto();
                proto.boosters.AddRange(boosters.Select(b => b.ToProto()));
                proto.randomLures.AddRange(randomLures.Select(b => b.ToProto()));

                return proto;
            }
        }

        [Serializable]
        public class AssetBundleData
        {
            public string bundleName;
            public string assetName;

            public AssetBundle ToProto()
            {
                return new AssetBundle
                       {
                           bundleName = bundleName,
                           assetName = assetName
                       };
            }
        }


        /// <summary>
        /// Each value is paired with a Specified flag, and ToProto copies a value only when its
        /// flag is set, leaving that message field at its default otherwise. For example, with only
        /// modelSpecified true the result carries a model and no booster id, icons or translation.
        /// </summary>
        [Serializable]
        public class ClaimableRewardBoosterInfoData
        {
            [Header("Booster id")]
            public bool boosterIdSpecified;
            public string boosterId;

            [Header("Model")]
            public bool modelSpecified;
            public AssetBundleData model;

            [Header("Small icon")]
            public bool smallIconSpecified;
            public AssetBundleData smallIcon;

            [Header("Large icon")]
            public bool largeIconSpecified;
            public AssetBundleData largeIcon;

            [Header("Translation")]
            public bool translationIdSpecified;
            public string translationId;

            public ClaimableRewardBoosterInfo ToProto()
            {
                ClaimableRewardBoosterInfo proto = new ClaimableRewardBoosterInfo();

                if (boosterIdSpecified)
                    proto.boosterId = boosterId;
                if (modelSpecified)
                    proto.model = model.ToProto();
                if (smallIconSpecified)
                    proto.smallIcon = smallIcon.ToProto();
                if (largeIconSpecified)
                    proto.largeIcon = largeIcon.ToProto();
                if (translationIdSpecified)
                    proto.translationId = translationId;

                return proto;
            }
        }

        /// <summary>
        /// The lists start empty, so a part built in code converts to a message with empty lists.
        /// boosterInfo is always converted, even when none of its flags are set.
        /// </summary>
        [Serializable]
        public class ClaimableRewardPartData
        {
            public int id;
            public bool isClaimed;

            public ClaimableRewardBoosterInfoData boosterInfo = new ClaimableRewardBoosterInfoData();

            public List<ClaimableRewardItemData> lures = new List<ClaimableRewardItemData>();
            public List<ClaimableRewardItemData> buffs = new List<ClaimableRewardItemData>();
            public List<ClaimableRewardResourceItemData> resources = new List<ClaimableRewardResourceItemData>();
            public List<ClaimableRewardItemData> gears = new List<ClaimableRewardItemData>();
            public List<ClaimableRewardItemData> premiumGears = new List<ClaimableRewardItemData>();
            public List<ClaimableRewardItemData> timedBoosters = new List<ClaimableRewardItemData>();

            public ClaimableRewardPart ToProto()
            {
                ClaimableRewardPart proto = new ClaimableRewardPart
                                            {
                                                id = id,
                                                isClaimed = isClaimed,
                                            };

                proto.boosterInfo = boosterInfo.ToProto();

                proto.lures.AddRange(lures.Select(l => l.ToProto()));
                proto.buffs.AddRange(buffs.Select(l => l.ToProto()));
                proto.resources.AddRange(resources.Select(l => l.ToProto()));
                proto.gears.AddRange(gears.Select(l => l.ToProto()));
                proto.premiumGears.AddRange(premiumGears.Select(l => l.ToProto()));
                proto.timedBoosters.AddRange(timedBoosters.Select(l => l.ToProto()));
                return proto;
            }
        }

        [Serializable]
        public class ClaimableRewardItemData
        {
            public string id;
            public int amount;

            public ClaimableRewardItem ToProto()
            {
                return new ClaimableRewardItem
                       {
                           id = id,
                           amount = amount
                       };
            }
        }

        [Serializable]
        public class ClaimableRewardResourceItemData
        {
            public ResourceType type;
            public int amount;

            public ClaimableRewardResourceItem ToProto()
            {
                return new ClaimableRewardResourceItem
                       {
                           type = type,
                           amount = amount
                       };
            }
        }

        [Serializable]
        public class PerkEffectData
        {
            public string perkType = "FISH";
            public float effect = 2f;

            public PerkEffect ToProto()
            {
                return new PerkEffect
                       {
                           effect = effect,
                           perkType = perkType
                       };
            }
        }

        /// <summary>
        /// The defaults give one effect of type FISH with value 2, so a fresh instance already
        /// converts to a non-empty message.
        /// </summary>
        [Serializable]
        public class PerkInSlotData
        {
            public string perkId = "championship.perk";
            public List<PerkEffectData> Effects = new List<PerkEffectData>() { new PerkEffectData()};

            public PerkInSlot ToProto()
            {
                PerkInSlot proto = new PerkInSlot();
                proto.perkId = perkId;

                proto.perkEffects.AddRange(Effects.Select(e => e.ToProto()));
                return proto;
            }
        }

        [Serializable]
        public class LevelUpData
        {
            public int currentLevel = 3;
            public int gainedLevelsToNextFishery = 4;
            public int requiredLevelsToNextFishery = 8;
            public int hc = 50;

            public LevelUpMessage ToProto()
            {
                LevelUpMessage levelUp = new LevelUpMessage
                                              {
                                                  currentLevel = this.currentLevel,
                                                  gainedLevelsToNextFishery = this.gainedLevelsToNextFishery,
                                                  requiredLevelsToNextFishery = this.requiredLevelsToNextFishery
                                              };

                ResourceReward rewArd = new ResourceReward { amount = 50u, type = ResourceType.HARD_CURRENCY };

                return levelUp;
            }
        }
        
        [Serializable]
        public class PlayerGeneralInfoData
        {
            /// <summary>
            /// This is the pool that Random draws leagueId from. The index runs from 0 to Length-1
            /// because the integer Range excludes its upper bound.
            /// </summary>
            static string[] leagues = new string[10] {
              "rank_1_roach",
              "rank_2_perch",
              "rank_3_bass",
              "rank_4_golden_dorado",
              "rank_5_salmon",
              "rank_6_carp",
              "rank_7_pike",
              "rank_8_catfish",
              "rank_9_sturgeon",
              "rank_10_shark"
            };

            public string id = "1";
            public string name = "stubuser";
            public string country = "pl";
            public string facebookUserId = string.Empty;
            public int rank;
            public int thropies;
            public string leagueId;
            public int level;
            public string clanName;
            public int clanBadge;

            public PlayerGeneralInfo ToProto()
            {
                return new PlayerGeneralInfo
                       {
                           id = id,
                           name = name,
                           country = country,
                           rank = rank,
                           facebookUserId = facebookUserId,
                           throphies = thropies,
                           leagueId = leagueId,
                           level = level,
                           clanName = clanName,
                           clanBadge = clanBadge
                       };
            }
            
            /// <summary>
            /// Fills the fields with test values. Range(int,int) excludes its upper bound, so rank
            /// is 0 to 9, thropies 0 to 999, level 1 to 49 and the name suffix 0 to 9999. The id
            /// comes from the current time's binary form, so calls made at different moments get
            /// different ids.
            /// </summary>
            public void Random ()
            {
                id = DateTime.Now.ToBinary().ToString();
                name = "Player " + UnityEngine.Random.Range(0, 10000);
                country = "pl";
                rank = UnityEngine.Random.Range(0, 10);
                thropies = UnityEngine.Random.Range(0, 1000);
                leagueId = leagues[UnityEngine.Random.Range(0, leagues.Length)];
                level = UnityEngine.Random.Range(1, 50);
                clanName = String.Empty;
                clanBadge = 0;
            }
        }

        /// <summary>
        /// Describes a handler found by GetRequestData: its message type, its method, its reply
        /// delay in seconds and its accept mode.
        /// </summary>
        private class RequestData
        {
            public Type RequestType;
            public MethodInfo Method;
            public float Time;
            public AcceptRequestMode AcceptMode;
        }

        private class ResponseData
        {
            public Type ResponseType;
            public MethodInfo Method;
        }
    }

    /// <summary>
    /// Sets how many seconds DoProcessRequests waits before delivering a handler's replies. Without
    /// it, defaultRequestTime applies.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class StubRequestTime : Attribute
    {
        public float Time
        {
            get;
            private set;
        }

        public StubRequestTime(float time)
        {
            this.Time = time;
        }
    }
}
