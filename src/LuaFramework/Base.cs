using UnityEngine;
using LuaFramework;

/// <summary>
/// Base of every manager: reaches the managers that share its GameObject.
/// </summary>
public class Base : MonoBehaviour
{
    private ResourceManager m_ResMgr;

    /// <summary>
    /// The ResourceManager on the same GameObject, looked up once and then kept.
    /// </summary>
    public ResourceManager ResManager
    {
        get
        {
            if (m_ResMgr == null)
                m_ResMgr = gameObject.GetComponent<ResourceManager>();
            return m_ResMgr;
        }
    }
}
