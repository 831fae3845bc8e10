/*
 * Does not extend IHxObject, so it carries no dynamic field methods.
 */
namespace bb.analytic {
    public interface SharedApi {
			elravan.analytic.StatDataApi get_users();
    }
}
