/*
 * Checks a command from a double time and an int id, returning nothing.
 */
namespace elravan.commands {
    public interface ICommandValidator : haxe.lang.IHxObject {
			void checkCommand(double commandTime, int commandId);
    }
}
