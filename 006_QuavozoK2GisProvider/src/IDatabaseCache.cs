/*
 * IDatabaseCache describes a key/value cache with get, put and clear that also carries OFF_Id and
 * GIP_Id settings.
 */
using System.ServiceModel;
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.GisProvider
{
	public interface IDatabaseCache<TKey, TValue>
	{
		int OFF_Id { get; set; }
		GIP_GISProvider GIP_Id { get; set; }
		TValue Get(TKey key);
		void Put(TKey key, TValue value);
		void Clear();
	}
}
