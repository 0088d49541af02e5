// Stand-in for the LZMA SDK's CoderPropID: the ids of coder properties; the code only names the type.
namespace SevenZip
{
	public enum CoderPropID
	{
	}
}
