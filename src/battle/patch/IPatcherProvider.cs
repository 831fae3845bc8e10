/*
 * Maps a PatcherScope to a PatcherCollection through a single method.
 */
namespace battle.patch {
    public interface IPatcherProvider : haxe.lang.IHxObject {

			battle.patch.PatcherCollection getPatchers(battle.patch.PatcherScope scope);
    }
}
