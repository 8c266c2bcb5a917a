using System.Collections.Generic;

public class ItemList
{
	private List<object> items = new List<object>();

	public int c()
	{
		return this.items.Count;
	}

	public object d(int index)
	{
		return this.items[index];
	}

	public void h(int index)
	{
		this.items.RemoveAt(index);
	}

	public void a(object item)
	{
		this.items.Add(item);
	}
}
