/*
 * Eight scenes from Defense 0 to Battle 7; Defense is the default.
 */
namespace slapi.data {
    public enum SceneType : int {
        @Defense,
        @Lab,
        @City,
        @HeroCustomize,
        @Campaign,
        @Chests,
        @Scouting,
        @Battle
    }
}
