/*
 * Ground is 0, Flight 1 and Truck 2; reordering members changes these values.
 */
namespace slapi.battle {
    public enum MovingType : int {
       @Ground,
       @Flight,
       @Truck
    }
}
