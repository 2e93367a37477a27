/*
 * Reel tension panel styles: circular, linear or button.
 */
namespace Assets.Code.Model.Content.Setting
{
    public enum ReelTensionPanelType
    {
        Circular,
        Linear,
        Button,
    }
}
