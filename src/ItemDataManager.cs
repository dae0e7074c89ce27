/*
 * Parses each ItemData table line, returning items in table order and keyed by id; a repeated id
 * throws.
 */
using System.Collections.Generic;
using System.Linq;

public class ItemDataManager
{
	public static void GenerateData(out List<ItemData> list, out Dictionary<string, ItemData> dictionary)
	{
		list = TableData.ReadLines("ItemData").Select(line => new ItemData(line)).ToList();
		dictionary = list.ToDictionary(m_dd => m_dd.Id, m_dd => m_dd);
	}
}
