/*
 * Keeps parsed maps indexed by id in m_maps, with one current map in curMapNode and a second in
 * preMapNode. LoadMap and LoadOtherMap each parse XML into a new Map, dispose the map they replace
 * and register the new one under its id. ClearMap drops the current map, CurMap and MapByScene are
 * the lookups, and MapLoaded tracks whether a current map is held.
 */
using System.Linq;
using System.Xml;
using UnityEngine;
using UnityEngine.UI;
using System.Security.Cryptography;
using LuaFramework;

namespace LuaFramework
{
    /// <summary>
    /// 地图管理器
    /// </summary>
    public partial class MapManager : Manager
    {
        #region property
        public bool MapLoaded { set; get; }
        #endregion
        public uint currentMapId { get; set; }


        /// <summary>
        /// Returns the map held by curMapNode; with no current map it logs an error and returns
        /// null.
        /// </summary>
        public Map CurMap()
        {
            if (null != curMapNode)
                return curMapNode.map;

            Debug.LogError("error:not find map from manager ......");
            return null;
        }

        /// <summary>
        /// Looks up the id in m_maps and returns its map, or null if the id was never registered or
        /// has been removed.
        /// </summary>
        public Map MapByScene( uint id)
        {
            UMap map;
            m_maps.TryGetValue(id,out map);
            if ( null != map)
                return map.map;

            return null;
        }

        /// <summary>
        /// Replaces the current map: the new XML is parsed first and the old map is disposed only
        /// once that succeeded, so a parse failure leaves the current map as it was.
        /// </summary>
        public void LoadMap( uint mapId,TextAsset textAsset )
        {
            Map map = new Map();
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(textAsset.text);
                XmlElement element = doc.DocumentElement;

                map.LoadXML(element);

                if ( curMapNode != null)
                {
                    curMapNode.map.Dispose();
                    // The entry is removed only if it still holds the old map, since a later load
                    // under the same id may have replaced it; for example, if LoadOtherMap
                    // registered id 5 after id 5 became current, that newer map keeps its entry.
                    if (MapByScene(curMapNode.mapId) == curMapNode.map)
                        m_maps.Remove(curMapNode.mapId);
                }

                curMapNode = new MapNode();
                curMapNode.mapId = mapId;
                curMapNode.map = map;

                UMap umap = new UMap();
                umap.map = map;
                m_maps[mapId] = umap;
            }
            MapLoaded = true;
        }

        public void LoadOtherMap(uint mapId, TextAsset textAsset)
        {
            Map map = new Map();
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(textAsset.text);
                XmlElement element = doc.DocumentElement;

                map.LoadXML(element);

                if (preMapNode != null)
                {
                    preMapNode.map.Dispose();
                    if (MapByScene(preMapNode.mapId) == preMapNode.map)
                        m_maps.Remove(preMapNode.mapId);
                }

                preMapNode = new MapNode();
                preMapNode.mapId = mapId;
                preMapNode.map = map;

                UMap umap = new UMap();
                umap.map = map;
                m_maps[mapId] = umap;
            }
        }

        /// <summary>
        /// Does nothing unless mapId is the current map's id; a map loaded with LoadOtherMap is not
        /// touched.
        /// </summary>
        public void ClearMap(uint mapId)
        {
            if (null != curMapNode && curMapNode.mapId == mapId)
            {
                curMapNode.map.Dispose();
                if (MapByScene(mapId) == curMapNode.map)
                    m_maps.Remove(mapId);
                curMapNode = null;
                MapLoaded = false;
            }
        }
    }
}
