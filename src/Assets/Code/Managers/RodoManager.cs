/*
 * Tracks whether the player still has to claim rodo. The flag is set at login from whether the
 * login reply carries rodo data. It is also set by a server message, which also fires rodoNeeded.
 * Every ClaimRodoReply clears it, including one answering ClaimRodo, which then runs its optional
 * callback.
 */
using System;
using Assets.Code.Model.Proto;
using Assets.Code.Managers.Network;
using Dallato;

namespace Assets.Code.Managers {
public class RodoManager: AbstractRequestGameManager {
    public OrderedDelegate rodoNeeded = new OrderedDelegate();

    public bool NeedRodoClaim { get; private set; }

    public override void OnGameStarted() {
        base.OnGameStarted();

        Game.PlayerManager.login += OnLogin;

        Game.ConnectionManager.Register<NeedRodoClaimMessage>(OnNeedRodoMessage, false);
        Game.ConnectionManager.Register<ClaimRodoReply>(OnRodoClaimed, false);
    }

    public void ClaimRodo(Action onClaimed) {
        Game.ConnectionManager.SendDataAndRegister<ClaimRodoRequest, ClaimRodoReply>(new ClaimRodoRequest(), reply => {
            if (onClaimed != null) {
                onClaimed();
            }
        });
    }


    void OnLogin(string id, LoginReply reply) {
        NeedRodoClaim = reply.rodo != null;
    }

    void OnNeedRodoMessage(NeedRodoClaimMessage msg) {
        NeedRodoClaim = true;
        rodoNeeded.Invoke();
    }

    void OnRodoClaimed(ClaimRodoReply reply) {
        NeedRodoClaim = false;
    }
}
}
