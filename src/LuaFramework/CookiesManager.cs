using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using LuaInterface;

namespace LuaFramework
{
    /// <summary>
    /// Keeps cookies: named sets of string keys and values, each saved in the cookie folder as a
    /// text file named after the cookie, one key=value a line.
    /// </summary>
    public class CookiesManager : Manager
    {
        private const string DefaultCookie = "cookie";
        private string m_cookiePath;
        private Dictionary<string, Dictionary<string, string>> m_cookies = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// Creates the cookie folder and returns whether it exists.
        /// </summary>
        public bool Init()
        {
            Directory.CreateDirectory(GetCookiePath());
            return Directory.Exists(GetCookiePath());
        }

        public void SetCookiePath(string path)
        {
            m_cookiePath = path;
        }

        /// <summary>
        /// The folder SetCookiePath gave, else the cookies folder under the persistent data path.
        /// </summary>
        public string GetCookiePath()
        {
            return m_cookiePath ?? Application.persistentDataPath + "/cookies";
        }

        public bool WriteCookie(string key, string value)
        {
            return WriteCookie(DefaultCookie, key, value);
        }

        /// <summary>
        /// Sets key in cookie name and saves that cookie; returns whether the file was written.
        /// </summary>
        public bool WriteCookie(string name, string key, string value)
        {
            Cookie(name)[key] = value;
            return Save(name, GetCookiePath());
        }

        public void WriteCookieAll()
        {
            WriteCookieAll(GetCookiePath());
        }

        public void WriteCookieAll(string path)
        {
            foreach (string name in m_cookies.Keys)
                Save(name, path);
        }

        public bool LoadCookie(string name)
        {
            return LoadCookie(name, GetCookiePath());
        }

        /// <summary>
        /// Reads the cookie's file from path into the cookie held; false when there is no file.
        /// </summary>
        public bool LoadCookie(string name, string path)
        {
            string file = Path.Combine(path, name);
            if (!File.Exists(file))
                return false;

            Dictionary<string, string> cookie = Cookie(name);
            foreach (string line in File.ReadAllLines(file))
            {
                int split = line.IndexOf('=');
                if (split >= 0)
                    cookie[line.Substring(0, split)] = line.Substring(split + 1);
            }
            return true;
        }

        public bool LoadFileToLua(string name)
        {
            return LoadFileToLua(name, GetCookiePath());
        }

        /// <summary>
        /// Loads the cookie, then sets a global Lua table of its name holding its keys and values.
        /// </summary>
        public bool LoadFileToLua(string name, string path)
        {
            if (!LoadCookie(name, path))
                return false;

            LuaTable table = LuaState.Main.NewTable(name);
            foreach (KeyValuePair<string, string> pair in m_cookies[name])
                table[pair.Key] = pair.Value;
            return true;
        }

        /// <summary>
        /// Saves every cookie, then forgets them.
        /// </summary>
        public void Dispose()
        {
            WriteCookieAll();
            m_cookies.Clear();
        }

        private Dictionary<string, string> Cookie(string name)
        {
            Dictionary<string, string> cookie;
            if (!m_cookies.TryGetValue(name, out cookie))
                m_cookies[name] = cookie = new Dictionary<string, string>();
            return cookie;
        }

        private bool Save(string name, string path)
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> pair in m_cookies[name])
                lines.Add(pair.Key + "=" + pair.Value);
            try
            {
                Directory.CreateDirectory(path);
                File.WriteAllLines(Path.Combine(path, name), lines);
                return true;
            }
            catch (Exception e)
            {
                Debug.LogError("write cookie " + name + " failed: " + e.Message);
                return false;
            }
        }
    }
}
