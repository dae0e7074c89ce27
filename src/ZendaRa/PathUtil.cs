/*
 * Gives the folder prefix that TableData puts before each table name.
 */
namespace ZendaRa
{
    public static class PathUtil
    {
        /// <summary>
        /// 表格数据在Resources下的路径
        /// </summary>
        public static string GetTableDataPath()
        {
            return "TableData/";
        }
    }
}
