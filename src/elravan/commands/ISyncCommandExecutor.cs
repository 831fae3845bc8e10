/*
 * Runs a named command at a double time with an argument Array, returning an untyped result.
 */
namespace elravan.commands {
    public interface ISyncCommandExecutor : haxe.lang.IHxObject, elravan.commands.ICommandExecutor {

			object execute(double time, string name, haxe.root.Array args);
    }
}
