/// <summary>
/// Starts the program by handing control to the haxe root Main's main.
/// </summary>
public class EntryPoint__Main {
	public static void Main() {
		global::haxe.root.Main.main();
	}
	
	
}
