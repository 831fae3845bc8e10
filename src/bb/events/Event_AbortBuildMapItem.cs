/*
 * Represents the abort-build event as the Event case with index 6, carrying one definition id.
 * Equality, hashing and the string form all use that same parameter, so two instances with equal
 * defId compare equal and hash alike.
 */
namespace bb.events
{
    public sealed class Event_AbortBuildMapItem : Event
    {
        public readonly string defId;
        /// <summary>
        /// The 6 passed to base is this case's index. GetHashCode repeats it, so the two values
        /// must stay in step.
        /// </summary>
        public Event_AbortBuildMapItem(string defId) : base(6)
        {
            this.defId = defId;
        }
        public override haxe.root.Array getParams()
        {
            return new haxe.root.Array(new object[]{this.defId});
        }
        public override string getTag()
        {
            return "AbortBuildMapItem";
        }
        public override int GetHashCode()
        {
            return global::haxe.lang.Enum.paramsGetHashCode(6, new object[]{this.defId});
        }
        public override bool Equals(object other)
        {
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            // Null or any other Event case fails this cast and so compares unequal.
            bb.events.Event_AbortBuildMapItem b = other as bb.events.Event_AbortBuildMapItem;
            if (b == null)
            {
                return false;
            }
            else if (!global::haxe.root.Type.enumEq(this.defId, b.defId))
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
            return global::haxe.lang.Enum.paramsToString("AbortBuildMapItem", new object[]{this.defId});
        }
    }
}
