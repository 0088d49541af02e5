// Stand-in for NGUI's BetterList: a growing list of values.
using System.Collections.Generic;

public class BetterList<T>
{
	List<T> mList = new List<T>();

	public T this[int i]
	{
		get { return mList[i]; }
	}

	public void Add(T item)
	{
		mList.Add(item);
	}
}
