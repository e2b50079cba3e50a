using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using UnityEngine;

namespace LuaFramework
{
    /// <summary>
    /// The game's configuration: string values by key, read from XML, and the version checks of an
    /// update (app_version, res_version, app_url).
    /// </summary>
    public class GameConfig
    {
        public static GameConfig Instance = new GameConfig();

        private Dictionary<string, string> m_values = new Dictionary<string, string>();
        private Dictionary<string, string> m_customs = new Dictionary<string, string>();
        private string m_localAppVersion;
        private string m_localResVersion;
        private bool m_finish;

        /// <summary>
        /// Forgets every value and that loading finished.
        /// </summary>
        public void Init()
        {
            m_values.Clear();
            m_customs.Clear();
            m_finish = false;
        }

        /// <summary>
        /// Reads the local config.xml from the streaming assets and keeps its versions as the local
        /// ones. A missing file logs an error and leaves Finish false.
        /// </summary>
        public IEnumerator Load()
        {
            string path = Application.streamingAssetsPath + "/config.xml";
            if (!File.Exists(path))
            {
                Debug.LogError("error:not find config " + path);
                yield break;
            }
            string text = File.ReadAllText(path);
            yield return null;

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(text);
            ParseConfig(doc);
            m_localAppVersion = GetValue("app_version");
            m_localResVersion = GetValue("res_version");
            m_finish = true;
        }

        /// <summary>
        /// Each child element of the root sets a value, but the children of custom are custom
        /// strings. False when the document has no root.
        /// </summary>
        public bool ParseConfig(XmlDocument doc)
        {
            XmlElement root = doc.DocumentElement;
            if (root == null)
                return false;

            foreach (XmlNode node in root.ChildNodes)
            {
                if (node.NodeType != XmlNodeType.Element)
                    continue;
                if (node.Name != "custom")
                    SetValue(node.Name, node.InnerText);
                else
                    foreach (XmlNode custom in node.ChildNodes)
                        if (custom.NodeType == XmlNodeType.Element)
                            m_customs[custom.Name] = custom.InnerText;
            }
            return true;
        }

        public bool Finish()
        {
            return m_finish;
        }

        public void SetValue(string key, string value)
        {
            m_values[key] = value;
        }

        public string GetValue(string key)
        {
            string value;
            m_values.TryGetValue(key, out value);
            return value;
        }

        /// <summary>
        /// Parses a remote config over the values held; false for bytes that are not XML.
        /// </summary>
        public bool LoadRemoteConfig(byte[] data)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            try
            {
                doc.Load(new MemoryStream(data));
            }
            catch (XmlException)
            {
                return false;
            }
            return ParseConfig(doc);
        }

        public bool IsAppChange()
        {
            return GetValue("app_version") != m_localAppVersion;
        }

        public bool IsPackChange()
        {
            return GetValue("res_version") != ReadLocalVersion();
        }

        public string GetAppUrl()
        {
            return GetValue("app_url");
        }

        /// <summary>
        /// Writes res_version to version.txt under the persistent data path.
        /// </summary>
        public void WriteVersion()
        {
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllText(VersionFile(), GetValue("res_version"));
        }

        /// <summary>
        /// The version that WriteVersion wrote, else the local config's res_version.
        /// </summary>
        public string ReadLocalVersion()
        {
            if (File.Exists(VersionFile()))
                return File.ReadAllText(VersionFile());
            return m_localResVersion;
        }

        public string FindCustomString(string name)
        {
            string value;
            m_customs.TryGetValue(name, out value);
            return value;
        }

        private static string VersionFile()
        {
            return Application.persistentDataPath + "/version.txt";
        }
    }
}
