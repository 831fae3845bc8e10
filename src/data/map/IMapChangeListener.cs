/*
 * Receives four item callbacks; the level and state callbacks pass the new value before the old
 * one.
 */
namespace data.map {
    public interface IMapChangeListener : haxe.lang.IHxObject {
			void itemAdded(object item);
			void itemRemoved(object item);

			void itemLevelChanged(object item, int newLevel, int oldLevel);

			void itemStateChanged(object item, object newState, object oldState);
    }
}
