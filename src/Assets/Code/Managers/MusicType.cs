/*
 * Music types: none, main, duel and splash, with None at zero.
 */
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using UnityEngine;

namespace Assets.Code.Managers
{
    public enum MusicType
    {
        None,
        Main,
        Duel,
        Splash,
    }
}
