using UnityEngine;
using LuaInterface;

namespace LuaFramework
{
    /// <summary>
    /// Loads assets and creates views for scripts, handing the result to a Lua callback.
    /// </summary>
    public class AssetDataHelper
    {
        private static AssetDataHelper instance;

        public static AssetDataHelper getInstance()
        {
            if (instance == null)
                instance = new AssetDataHelper();
            return instance;
        }

        /// <summary>
        /// The transform of the GameObject named name, null when there is none.
        /// </summary>
        public Transform GetParent(string name)
        {
            GameObject go = GameObject.Find(name);
            return go == null ? null : go.transform;
        }

        /// <summary>
        /// Loads the asset folder/name and calls func with it, or with nil when there is none.
        /// </summary>
        public void LoadItem(string folder, string name, LuaFunction func)
        {
            Object asset = Resources.Load(folder + "/" + name);
            if (asset == null)
                Debug.LogError("error:not find asset " + folder + "/" + name);
            func.Call(asset);
        }

        /// <summary>
        /// Instantiates the prefab folder/name under the object named parentName and calls func with
        /// the copy, or with nil when there is no such prefab.
        /// </summary>
        public void CreateView(string folder, string name, string parentName, LuaFunction func)
        {
            GameObject prefab = Resources.Load(folder + "/" + name) as GameObject;
            if (prefab == null)
            {
                Debug.LogError("error:not find prefab " + folder + "/" + name);
                func.Call((object)null);
                return;
            }

            GameObject view = (GameObject)Object.Instantiate(prefab);
            view.name = name;
            view.transform.SetParent(GetParent(parentName), false);
            func.Call(view);
        }
    }
}
