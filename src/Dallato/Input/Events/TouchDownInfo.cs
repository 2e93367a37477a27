/*
 * Event data type for a touch-down gesture; it adds no members to PointerGestureInfo.
 */
namespace Dallato.Input.Events {

    public class TouchDownInfo : PointerGestureInfo<TouchDownInfo>  {

    }

}
