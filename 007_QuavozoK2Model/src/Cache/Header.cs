/*
 * Carries only the inherited cache item properties, with no columns or loader of its own.
 */
namespace Quavozo.K2.Model.Cache
{
	public class Header : CacheItemModelBase
	{
		public Header() : base() { }
	}
}
