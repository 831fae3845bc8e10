namespace bb.modules.map {
	/// <summary>
	/// The time of the command being run, in milliseconds; every step of one command reads it.
	/// </summary>
	public class CommandTimeProvider : global::haxe.lang.HxObject {
		public CommandTimeProvider(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public CommandTimeProvider(double commandTime) {
			this.commandTime = commandTime;
		}
		
		
		public double commandTime;
		
	}
}
