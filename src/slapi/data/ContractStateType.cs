/*
 * Locked is 0 and therefore the default; Replacing is 4.
 */
namespace slapi.data {
    public enum ContractStateType : int {
        @Locked,
        @Unlocked,
        @InProgress,
        @Complete,
        @Replacing
    }
}
