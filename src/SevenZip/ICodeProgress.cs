/*
 * Callback through which coding reports its input and output sizes as two long values.
 */
namespace SevenZip
{
	public interface ICodeProgress
	{
		void SetProgress(long inSize, long outSize);
	}
}
