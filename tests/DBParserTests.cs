/*
 * Tests the database parser, which reads lines of tab-separated name and value pairs, either from
 * a file through dbMgr:OpenDb or from a string or bytes. Values can be looked up by name or by
 * position, and an empty or missing source gives nil or false.
 */
using System.IO;
using System.Text;
using Xunit;

public class DBParserTests : LuaTest
{
	[Fact]
	public void AScriptReadsADatabaseFileByNameAndIndex()
	{
		string path = Path.Combine(dir, "config.db");
		// UTF8Encoding(false) writes no byte order mark, so the first name reads as exactly
		// "name".
		File.WriteAllText(path, "name\tann\n\nlevel\t3\nmotto\tgo\n", new UTF8Encoding(false));
		L["path"] = path;
		L["missing"] = Path.Combine(dir, "missing.db");
		// Lookups outside the items, 3 and -1 here, and unknown names give nil. A file that does
		// not exist gives nil from OpenDb and false from InitDBFile.
		Run("""
			local db = dbMgr:OpenDb(path)
			assert(db:GetConfigItem("name") == "ann" and db:GetConfigItem("motto") == "go")
			-- a Lua number reads by index, from 0 in file order; the blank line is no item
			assert(db:GetConfigItem(0) == "ann" and db:GetConfigItem(1) == "3" and db:GetConfigItem(2) == "go")
			assert(db:GetConfigItem("nope") == nil and db:GetConfigItem(3) == nil and db:GetConfigItem(-1) == nil)
			assert(dbMgr:OpenDb(missing) == nil)
			assert(not LuaFramework.DBParser.New():InitDBFile(missing))
			""");
	}

	[Fact]
	public void ItemsAreReadAsUtf8()
	{
		string path = Path.Combine(dir, "utf8.db");
		// Non-ASCII names and values must come back the same way by index and by name.
		File.WriteAllText(path, "\u57CE\u5E02\t\u4E0A\u6D77\n", new UTF8Encoding(false));
		L["path"] = path;
		Run("""
			local db = dbMgr:OpenDb(path)
			assert(db:GetConfigItem(0) == "\u{4E0A}\u{6D77}", "value by index")
			assert(db:GetConfigItem("\u{57CE}\u{5E02}") == "\u{4E0A}\u{6D77}", "value by name")
			""");
	}

	[Fact]
	public void ADatabaseOpensFromBytes()
	{
		// OpenDb also takes a byte array, and an empty one gives nil.
		L["bytes"] = Encoding.UTF8.GetBytes("a\t1\n");
		L["none"] = new byte[0];
		// Opening again replaces the earlier items entirely, so x is gone and z becomes index 0.
		// Text made only of blank lines fails, and DeleteMe empties the parser.
		Run("""
			local db = LuaFramework.DBParser.New()
			assert(db:OpenDbFromMemory("x\t1\ny\t2"))
			assert(db:GetConfigItem("x") == "1" and db:GetConfigItem(1) == "2")
			assert(db:OpenDbFromMemory("z\t3"))
			assert(db:GetConfigItem("x") == nil and db:GetConfigItem(0) == "3")
			assert(not db:OpenDbFromMemory("\n\n"))
			assert(db:OpenDbFromMemory("z\t3"))
			db:DeleteMe()
			assert(db:GetConfigItem("z") == nil and db:GetConfigItem(0) == nil)
			local fromBytes = dbMgr:OpenDb(bytes)
			assert(fromBytes:GetConfigItem("a") == "1" and dbMgr:OpenDb(none) == nil)
			""");
	}
}
