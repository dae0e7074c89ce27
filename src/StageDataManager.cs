/*
 * Parses each StageData table line, returning stages in table order and keyed by id; a repeated id
 * throws.
 */
using System.Collections.Generic;
using System.Linq;

public class StageDataManager
{
	public static void GenerateData(out List<StageData> list, out Dictionary<string, StageData> dictionary)
	{
		list = TableData.ReadLines("StageData").Select(line => new StageData(line)).ToList();
		dictionary = list.ToDictionary(m_dd => m_dd.Id, m_dd => m_dd);
	}
}
