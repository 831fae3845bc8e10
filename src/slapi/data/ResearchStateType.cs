/*
 * Idle is 0 and Research is 1; Idle is the default.
 */
namespace slapi.data {
    public enum ResearchStateType : int {
        @Idle,
        @Research
    }
}
