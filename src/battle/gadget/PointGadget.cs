/*
 * execute takes integer x and y coordinates; isBlocked reports a flag.
 */
namespace battle.gadget {
    public interface PointGadget : haxe.lang.IHxObject {

			void execute(int x, int y);

			bool isBlocked();
    }
}
