/*
 * Dispatch receives a Stack of strings as the path plus one untyped object.
 */
using System.Collections.Generic;
namespace slapi {
    public interface IDispatcher {
			void Dispatch(Stack<global::System.String> path, object @object);
    }
}
