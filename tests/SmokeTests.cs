using Xunit;

public class SmokeTests : LuaTest
{
	[Fact]
	public void Runs() => Run("assert(LuaFramework.EnglineVersion.VER_3 == 3)");
}
