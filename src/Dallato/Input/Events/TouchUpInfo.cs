/*
 * Event data type for a touch-up gesture; it adds no members to PointerGestureInfo.
 */
namespace Dallato.Input.Events {

    public class TouchUpInfo : PointerGestureInfo<TouchUpInfo>  {

    }

}
