/*
 * Loads the weapon table text asset, builds one WeaponData per non-blank line, and returns those
 * objects as a list in file order and as a dictionary keyed by Id.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class WeaponDataManager
{
	public static void GenerateData(out List<WeaponData> list, out Dictionary<string, WeaponData> dictionary)
	{
		list = new List<WeaponData> { };
		dictionary = new Dictionary<string, WeaponData> { };
		
		string path = ZendaRa.PathUtil.GetTableDataPath ();
		string name = "WeaponData";
		string text = string.Format ("{0}{1}", path, name);

		TextAsset ta = Resources.Load(text, typeof(TextAsset)) as TextAsset;
		string[] lines = ta.text.Split('\n');
		foreach (string line in lines)
		{
			string line_trim = line.Trim ();
			if (line_trim.Length > 0)
			{
				WeaponData p = new WeaponData(line_trim);
				list.Add(p);
			}
		}

		// ToDictionary throws an ArgumentException if two lines yield the same Id.
		dictionary = list.ToDictionary (m_dd => m_dd.Id, m_dd => m_dd);
	}
}
