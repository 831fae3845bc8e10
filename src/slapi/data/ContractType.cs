/*
 * Normal is 0 and Stress is 1; a default value means Normal.
 */
namespace slapi.data {
    public enum ContractType : int {
        @Normal,
        @Stress
    }
}
