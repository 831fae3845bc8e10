/*
 * Works on string ids: advance returns a result, and startScenario also takes an int stage.
 */
namespace bb.tutorial {
    public interface TutorialModule : haxe.lang.IHxObject {
			bb.tutorial.TutorialAdvanceResult advance(string id);

			void checkForUnlocked();

			void startScenario(string id, int stage);
    }
}
