/*
 * Declares only cleanup; ISyncCommandExecutor extends this and adds execute.
 */
namespace elravan.commands {
    public interface ICommandExecutor : haxe.lang.IHxObject {
			void cleanup();
    }
}
