namespace elravan.analytic {
	/// <summary>
	/// The user data that analytics contexts give access to.
	/// </summary>
	public interface StatDataApi : haxe.lang.IHxObject {
	}
}


namespace elravan.analytic.events {
	/// <summary>
	/// An analytics event.
	/// </summary>
	public class StatEvent : global::haxe.lang.HxObject {
	}
}
