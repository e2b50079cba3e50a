/// <summary>
/// Registers every wrap with a Lua state: the one place that binds them.
/// </summary>
public static class LuaBinder
{
	/// <summary>
	/// Bind passes L on without any check of its own.
	/// </summary>
	public static void Bind(LuaInterface.LuaState L)
	{
		// All calls share the one state L and run in this order; if any Register throws, Bind
		// stops there and the wraps listed after it stay unregistered.
		BaseWrap.Register(L);
		LuaFramework_AssetDataHelperWrap.Register(L);
		LuaFramework_CompressHelperWrap.Register(L);
		LuaFramework_CookiesManagerWrap.Register(L);
		LuaFramework_DBParserManagerWrap.Register(L);
		LuaFramework_DBParserWrap.Register(L);
		LuaFramework_EnglineVersionWrap.Register(L);
		LuaFramework_GameConfigWrap.Register(L);
		LuaFramework_GameMachineManagerWrap.Register(L);
		LuaFramework_LuaEventListenerWrap.Register(L);
		LuaFramework_LuaOverClickListenerWrap.Register(L);
		LuaFramework_MapManagerWrap.Register(L);
		UnityEngine_GraphicsWrap.Register(L);
		UnityEngine_LogTypeWrap.Register(L);
		UnityEngine_ParticleSystemScalingModeWrap.Register(L);
		UnityEngine_RuntimePlatformWrap.Register(L);
		UnityEngine_UI_Image_FillMethodWrap.Register(L);
		UnityEngine_UI_Image_TypeWrap.Register(L);
	}
}
