namespace LuaFramework
{
    /// <summary>
    /// Opens config databases for scripts.
    /// </summary>
    public class DBParserManager : Manager
    {
        /// <summary>
        /// A new parser opened from the file, or null when that fails.
        /// </summary>
        public DBParser OpenDb(string path)
        {
            DBParser parser = new DBParser();
            return parser.InitDBFile(path) ? parser : null;
        }

        /// <summary>
        /// A new parser opened from the bytes, or null when they hold no item.
        /// </summary>
        public DBParser OpenDb(byte[] data)
        {
            DBParser parser = new DBParser();
            return parser.OpenDbFromMemory(data) ? parser : null;
        }
    }
}
