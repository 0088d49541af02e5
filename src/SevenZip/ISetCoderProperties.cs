/*
 * Sets coder options from two arrays, matched by index: propIDs[i] names properties[i].
 */
namespace SevenZip
{
	public interface ISetCoderProperties
	{
		void SetCoderProperties(CoderPropID[] propIDs, object[] properties);
	}
}
