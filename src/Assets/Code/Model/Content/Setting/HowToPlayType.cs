/*
 * How-to-play hint styles; None is last, so the zero default is SmallHand.
 */
namespace Assets.Code.Model.Content.Setting
{
    public enum HowToPlayType
    {
        SmallHand,
        BigHand,
        None
    }
}
