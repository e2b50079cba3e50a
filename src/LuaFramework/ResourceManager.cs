namespace LuaFramework
{
    /// <summary>
    /// Resource manager; the other managers reach it through Base.ResManager.
    /// </summary>
    public class ResourceManager : Manager
    {
    }
}
