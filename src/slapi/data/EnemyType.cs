/*
 * Pvp is 0, Pve 1 and Camp 2; reordering renumbers them.
 */
namespace slapi.data {
    public enum EnemyType : int {
       @Pvp,
       @Pve,
       @Camp
    }
}
