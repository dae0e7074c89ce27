/*
 * Parses each NPCData table line, returning NPCs in table order and keyed by id; a repeated id
 * throws.
 */
using System.Collections.Generic;
using System.Linq;

public class NPCDataManager
{
	public static void GenerateData(out List<NPCData> list, out Dictionary<string, NPCData> dictionary)
	{
		list = TableData.ReadLines("NPCData").Select(line => new NPCData(line)).ToList();
		dictionary = list.ToDictionary(m_dd => m_dd.Id, m_dd => m_dd);
	}
}
