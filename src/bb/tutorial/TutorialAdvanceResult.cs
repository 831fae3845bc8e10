namespace bb.tutorial {
	/// <summary>
	/// What advancing a tutorial gives back.
	/// </summary>
	public class TutorialAdvanceResult : global::haxe.lang.HxObject {
	}
}
