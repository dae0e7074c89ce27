/*
 * Parses each MonsterData table line, returning monsters in table order and keyed by id; a
 * repeated id throws.
 */
using System.Collections.Generic;
using System.Linq;

public class MonsterDataManager
{
	public static void GenerateData(out List<MonsterData> list, out Dictionary<string, MonsterData> dictionary)
	{
		list = TableData.ReadLines("MonsterData").Select(line => new MonsterData(line)).ToList();
		dictionary = list.ToDictionary(m_dd => m_dd.Id, m_dd => m_dd);
	}
}
