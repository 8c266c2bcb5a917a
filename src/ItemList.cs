/*
 * A list of untyped objects with index access; callers cast each element, and a bad index throws.
 */
using System.Collections.Generic;

public class ItemList
{
	private List<object> items = new List<object>();

	public int Count()
	{
		return this.items.Count;
	}

	public object ElementAt(int index)
	{
		return this.items[index];
	}

	public void RemoveAt(int index)
	{
		this.items.RemoveAt(index);
	}

	public void Add(object item)
	{
		this.items.Add(item);
	}
}
