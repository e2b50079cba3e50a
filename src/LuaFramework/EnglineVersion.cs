namespace LuaFramework
{
    /// <summary>
    /// Engine version numbers; its wrap registers the VER_n constants for scripts.
    /// </summary>
    public class EnglineVersion
    {
    }
}
