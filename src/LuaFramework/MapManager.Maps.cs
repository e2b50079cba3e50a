using System.Collections.Generic;
using System.Xml;

namespace LuaFramework
{
    public partial class MapManager
    {
        private MapNode curMapNode;
        private MapNode preMapNode;
        // Every loaded map by its id, for MapByScene.
        private Dictionary<uint, UMap> m_maps = new Dictionary<uint, UMap>();
    }

    public class MapNode
    {
        public uint mapId;
        public Map map;
    }

    public class UMap
    {
        public Map map;
    }

    /// <summary>
    /// A loaded map: keeps the root element of its XML until it is disposed.
    /// </summary>
    public class Map
    {
        private XmlElement m_root;

        public void LoadXML(XmlElement element)
        {
            m_root = element;
        }

        public void Dispose()
        {
            m_root = null;
        }
    }
}
