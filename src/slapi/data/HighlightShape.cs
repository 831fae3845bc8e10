/*
 * None is 2, so a zero-initialised value means Rect.
 */
namespace slapi.data {
    public enum HighlightShape : int {
       @Rect,
       @Rhomb,
       @None
    }
}
