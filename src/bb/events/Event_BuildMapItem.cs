/*
 * Represents the build event as the Event case with index 7, carrying an item id, a definition and
 * a category. Equality, hashing and toString use the same three fields in the same order. Adding a
 * field means updating all of them together.
 */
namespace bb.events
{
    public sealed class Event_BuildMapItem : Event
    {
        public readonly int itemId;
        public readonly object def;
        public readonly object category;
        /// <summary>
        /// The 7 is this case's index and is repeated in GetHashCode. It differs from the abort
        /// event's 6.
        /// </summary>
        public Event_BuildMapItem(int itemId, object def, object category) : base(7)
        {
            this.itemId = itemId;
            this.def = def;
            this.category = category;
        }
        public override haxe.root.Array getParams()
        {
            return new haxe.root.Array(new object[]{this.itemId, this.def, this.category});
        }
        public override string getTag()
        {
            return "BuildMapItem";
        }
        public override int GetHashCode()
        {
            return global::haxe.lang.Enum.paramsGetHashCode(7, new object[]{this.itemId, this.def, this.category});
        }
        public override bool Equals(object other)
        {
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            bb.events.Event_BuildMapItem b = other as bb.events.Event_BuildMapItem;
            if (b == null)
            {
                return false;
            }
            else if (!global::haxe.root.Type.enumEq(this.itemId, b.itemId))
            {
                return false;
            }
            else if (!global::haxe.root.Type.enumEq(this.def, b.def))
            {
                return false;
            }
            else if (!global::haxe.root.Type.enumEq(this.category, b.category))
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        public override string toString()
        {
            return global::haxe.lang.Enum.paramsToString("BuildMapItem", new object[]{this.itemId, this.def, this.category});
        }
    }
}
