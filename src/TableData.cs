/*
 * Reads a table's text from Resources under the table path and splits it into trimmed, non-blank
 * lines.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class TableData
{
    /// <summary>
    /// 读取表格的每一个非空行
    /// </summary>
    public static List<string> ReadLines(string name)
    {
        TextAsset ta = Resources.Load(ZendaRa.PathUtil.GetTableDataPath() + name, typeof(TextAsset)) as TextAsset;
        // Trim also drops the carriage return at the end of CRLF lines.
        return ta.text.Split('\n').Select(line => line.Trim()).Where(line => line.Length > 0).ToList();
    }
}
