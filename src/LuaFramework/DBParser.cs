using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LuaFramework
{
    /// <summary>
    /// A config database: UTF-8 text, one item a line (name, a tab, value), read by name or by
    /// index in file order. Blank lines are skipped.
    /// </summary>
    public class DBParser
    {
        private List<KeyValuePair<string, string>> m_items = new List<KeyValuePair<string, string>>();

        /// <summary>
        /// Reads and parses the file; false when there is no such file.
        /// </summary>
        public bool InitDBFile(string path)
        {
            if (!File.Exists(path))
                return false;
            return OpenDbFromMemory(File.ReadAllBytes(path));
        }

        /// <summary>
        /// Replaces the items held with those in data; false when it holds no item.
        /// </summary>
        public bool OpenDbFromMemory(byte[] data)
        {
            m_items.Clear();
            StreamReader reader = new StreamReader(new MemoryStream(data), Encoding.UTF8);
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                if (line.Trim().Length == 0)
                    continue;
                string[] item = line.Split('\t', 2);
                m_items.Add(new KeyValuePair<string, string>(item[0], item.Length > 1 ? item[1] : ""));
            }
            return m_items.Count > 0;
        }

        public string GetConfigItem(string name)
        {
            foreach (KeyValuePair<string, string> item in m_items)
                if (item.Key == name)
                    return item.Value;
            return null;
        }

        /// <summary>
        /// The value of the item at index, counted from 0; null when out of range.
        /// </summary>
        public string GetConfigItem(int index)
        {
            if (index < 0 || index >= m_items.Count)
                return null;
            return m_items[index].Value;
        }

        public void DeleteMe()
        {
            m_items.Clear();
        }
    }
}
