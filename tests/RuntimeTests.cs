/*
 * Tests the enum wraps, argument-count errors and C# exceptions that surface as Lua errors, and
 * checks that the Lua state still works after each of them.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class RuntimeTests : LuaTest
{
	[Theory]
	[InlineData(LogType.Warning)]
	[InlineData(ParticleSystemScalingMode.Shape)]
	[InlineData(RuntimePlatform.Android)]
	[InlineData(UnityEngine.UI.Image.Type.Filled)]
	[InlineData(UnityEngine.UI.Image.FillMethod.Radial180)]
	public void EnumWrapGivesNamedValuesReadOnly(object value)
	{
		// FullName joins a nested type with '+', which is changed to '.' for the Lua path:
		// UnityEngine.UI.Image+Type becomes UnityEngine.UI.Image.Type. Each named value must equal
		// IntToEnum of its number and must not be writable.
		string e = value.GetType().FullName.Replace('+', '.'), name = value.ToString();
		Run($@"v = {e}.{name}
			assert(v ~= nil and {e}.IntToEnum({Convert.ToInt32(value)}) == v)
			assert(not pcall(function() {e}.{name} = {e}.IntToEnum(0) end))
			assert({e}.{name} == v)");
		Assert.Equal(value, L["v"]);
	}

	[Fact]
	public void WrongArgumentCountRaisesAnErrorAndTheStateGoesOn()
	{
		// Repeated: a Lua error crossing .NET frames would hang on the second one.
		Run(@"for i = 1, 3 do
				local ok, err = pcall(LuaFramework.CompressHelper.DeCompressFromFile, 'x')
				assert(not ok and err:find(""takes '1' arguments"", 1, true), err)
			end
			assert(LuaFramework.EnglineVersion.VER_3 == 3 and mapMgr.ResManager ~= nil)");
	}

	[Fact]
	public void ExceptionInsideAWrapBecomesALuaErrorWithItsMessage()
	{
		L["target"] = dir;
		L["zip"] = Path.Combine(dir, "missing.zip");
		// The message comes from calling the method directly from C#, and the Lua error must
		// contain it.
		L["expected"] = Assert.ThrowsAny<Exception>(() => LuaFramework.CompressHelper.DeCompressFromFile(dir, Path.Combine(dir, "missing.zip"))).Message;
		Run(@"local ok, err = pcall(LuaFramework.CompressHelper.DeCompressFromFile, target, zip)
			assert(not ok and err:find(expected, 1, true), err)");
	}
}
