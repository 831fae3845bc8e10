namespace elravan.analytic {
	/// <summary>
	/// The user data that analytics contexts give access to.
	/// </summary>
	public interface StatDataApi : haxe.lang.IHxObject {
	}
}
