/*
 * A Window subclass with no members of its own; all of its behaviour comes from Window.
 */
namespace Assets.Code.View.Windows {
    using Assets.Code.Gui;
using Dallato;
    public class ChallengeRewardsPopup : Window {
    }
}
