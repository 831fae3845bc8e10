/*
 * Nine building kinds numbered 0 to 8, from Storage to Motel, in declaration order.
 */
namespace slapi.data {
    public enum CellBuildingType : int {
       @Storage,
       @Hall,
       @Attorney,
       @LocationGate,
       @ContractPlace,
       @EnemyCamp,
       @VideoRent,
       @Laundry,
       @Motel
    }
}
