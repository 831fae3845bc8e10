/*
 * None is 2, not 0, so a zero-initialised value means Left.
 */
namespace slapi.data {
    public enum ArrowSide : int {
       @Left,
       @Right,
       @None,
       @BottomLeft,
       @BottomRight
    }
}
