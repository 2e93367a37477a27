/*
 * Slider that, after each switch, plays a slide-in sound if it is now visible and a slide-out
 * sound otherwise.
 */
using Assets.Code.Enums;
using Assets.Code.Utils;

namespace Assets.Code.View.Sliders
{
    public class SoundSlider : DisablingSlider
    {
        public override void Switch()
        {
            base.Switch();

            Sound.PlaySoundEffect(visible ? SoundName.SLIDE_IN_GEAR : SoundName.SLIDE_OUT_GEAR);
        }
    }
}
