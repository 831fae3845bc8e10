/*
 * Accepts Function commands through separate async and sync push methods.
 */
namespace elravan.commands {
    public interface ICommandQueue : haxe.lang.IHxObject {
			void pushAsyncFunction(haxe.lang.Function command);
			void pushSyncFunction(haxe.lang.Function command);
    }
}
