/*
 * Three contour kinds numbered 0 to 2, with BuildingContours as the default.
 */
namespace slapi.data {
    public enum ContoursTypes : int {
        @BuildingContours,
        @DeployContours,
        @BattleContours
    }
}
