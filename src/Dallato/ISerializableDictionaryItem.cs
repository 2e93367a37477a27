/*
 * Item that supplies its own dictionary key through GetDictionaryKey.
 */
namespace Dallato
{
	public interface ISerializableDictionaryItem<K>
	{
		K GetDictionaryKey();
	}
}
