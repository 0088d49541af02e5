/*
 * Tests StcManager, which loads the game's static tables from a zlib-compressed
 * Resources/static.bytes under Application.dataPath and looks rows up by table name and key.
 * WriteStatic builds that file in a per-test temporary directory and repoints dataPath; Dispose
 * restores dataPath, deletes the directory and stops capturing log lines. The other tests feed
 * rows straight to addItemArr and check typed lookups (GetVo, GetTable), the raw-text lookups
 * LuaGetVo and LuaGetTable, clearing, and culture-independent number parsing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using UnityEngine;
using Xunit;

public class StaticDataTests : IDisposable
{
    /// <summary>
    /// Captured at construction so that Dispose can put back the path that WriteStatic replaces.
    /// </summary>
    private readonly string _oldDataPath = Application.dataPath;
    /// <summary>
    /// A fresh directory name for each test instance keeps separate runs from sharing files.
    /// </summary>
    private readonly string _dir = Path.Combine(Path.GetTempPath(), "stc-" + Guid.NewGuid().ToString("N"));
    private readonly List<string> _logs = new List<string>();

    public StaticDataTests()
    {
        Application.logMessageReceived += OnLog;
    }

    public void Dispose()
    {
        Application.logMessageReceived -= OnLog;
        Application.dataPath = _oldDataPath;
        if (Directory.Exists(_dir)) Directory.Delete(_dir, true);
    }

    private void OnLog(string condition, string stackTrace, LogType type)
    {
        _logs.Add(condition);
    }

    /// <summary>Writes Resources/static.bytes as the game's tool does and points dataPath at it.</summary>
    private void WriteStatic(params (string table, string[] rows)[] tables)
    {
        // Each table is written as its name length and data length as 4-byte big-endian ints, then
        // the name, then the rows; for static_nicheng.stc the name length is 18, written as 00 00
        // 00 12.
        var raw = new MemoryStream();
        foreach (var (table, rows) in tables)
        {
            byte[] name = Encoding.UTF8.GetBytes(table + ".stc");
            byte[] data = Encoding.UTF8.GetBytes(string.Join("\n", rows));
            foreach (int n in new[] { name.Length, data.Length })
                raw.Write(new[] { (byte)(n >> 24), (byte)(n >> 16), (byte)(n >> 8), (byte)n });
            raw.Write(name);
            raw.Write(data);
        }
        Directory.CreateDirectory(Path.Combine(_dir, "Resources"));
        using (var file = File.Create(Path.Combine(_dir, "Resources", "static.bytes")))
        using (var z = new ZLibStream(file, CompressionLevel.Optimal))
            z.Write(raw.ToArray());
        // This must run before LoadStc, which reads the file under this path.
        Application.dataPath = _dir;
    }

    /// <summary>
    /// Cells are separated by '^'; the last cell, such as "0,10", itself holds a comma.
    /// </summary>
    private static readonly string[] TitleRows =
    {
        "1^1001^1^blue^0^First^2001^0^all^atk:10^0^0,0",
        "2^1002^1^purple^0^Second^2002^7^all^def:20^1^0,10",
    };

    [Fact]
    public void LoadStc_ReadsEveryTableToTheLastAndLooksRowsUpTypedAndAsText()
    {
        WriteStatic(("static_title", TitleRows), ("static_nicheng", new[] { "1^Swift", "2^昵称" }));
        var stc = new StcManager();

        stc.LoadStc();

        Assert.Contains("[StaticData] All loaded! 2 tables.", _logs);
        var title = (StcTitleVo)stc.GetVo("static_title", 2);
        Assert.Equal((1002, "purple", 7, "0,10"), (title.titlename, title.titlequality, title.validity, title.offset));
        Assert.Equal("昵称", ((StcNichengVo)stc.GetVo("static_nicheng", 2)).name);
        Assert.Equal(2, stc.GetTable("static_title").Count);
        // LuaGetVo is static and returns the row's raw cells joined with commas, so the single
        // cell "0,0" reads the same as two cells.
        Assert.Equal("1,1001,1,blue,0,First,2001,0,all,atk:10,0,0,0", StcManager.LuaGetVo("static_title", 1));
        Assert.Equal(2, StcManager.LuaGetTable("static_nicheng").Count);
    }

    [Fact]
    public void LoadStc_StopsAtATableWithNoVoClassAndLogsHowManyLoaded()
    {
        // The second table (index 1) has no Vo class, so the first table stays loaded and the
        // third is never reached.
        WriteStatic(("static_nicheng", new[] { "1^Swift" }), ("static_no_such_table", new[] { "1^x" }), ("static_title", TitleRows));
        var stc = new StcManager();

        stc.LoadStc();

        Assert.Contains(_logs, l => l.StartsWith("[StaticData]Error when loading the 1 table. System.ArgumentNullException"));
        Assert.Equal("1,Swift", StcManager.LuaGetVo("static_nicheng", 1));
        // GetTable gives an empty table, not null, for a table that never loaded.
        Assert.Empty(stc.GetTable("static_title"));
    }

    [Fact]
    public void AddItemArr_BadCellLogsAndKeepsTheRowUnderTheKeyParsedSoFar()
    {
        var stc = new StcManager();

        stc.addItemArr("static_global_price", new List<string[]>
        {
            new[] { "1", "1", "100" },
            new[] { "2", "gold", "200" },
            new[] { "" },
            new[] { null, "3", "300" },
            new[] { "4", "1", "400" },
        });

        Assert.Contains(_logs, l => l.StartsWith("Parse table static_global_price Error"));
        var bad = (StcGlobalPriceVo)stc.GetVo("static_global_price", 2);
        // Parsing stops at the bad cell "gold": id is set, but gameid and price stay 0 even though
        // "200" is valid, while the raw row keeps all three cells.
        Assert.Equal((2, 0, 0), (bad.id, bad.gameid, bad.price));
        Assert.Equal("2,gold,200", StcManager.LuaGetVo("static_global_price", 2));
        // A blank row, or one whose first cell is null, is skipped.
        Assert.Equal(new object[] { 1, 2, 4 }, stc.GetTable("static_global_price").Keys);
    }

    [Fact]
    public void ClearStcDropsOneTableAndClearDropsAll()
    {
        var stc = new StcManager();
        stc.addItemArr("static_nicheng", new List<string[]> { new[] { "1", "Swift" } });
        stc.addItemArr("static_global_price", new List<string[]> { new[] { "1", "1", "100" } });

        stc.ClearStc("static_nicheng");

        Assert.Null(StcManager.LuaGetVo("static_nicheng", 1));
        Assert.Null(stc.GetVo("static_nicheng", 1));
        Assert.NotNull(stc.GetVo("static_global_price", 1));

        stc.Clear();

        Assert.Null(stc.GetVo("static_global_price", 1));
        Assert.Null(StcManager.LuaGetVo("static_global_price", 1));
    }

    [Fact]
    public void AddItemArr_MapsTheTableNameToItsVoClass()
    {
        var stc = new StcManager();
        // Seven cells plus 17 blanks make a 24-cell row; the name static_14_day_task must map to
        // Stc14DayTaskVo despite the digits in it.
        string[] row = new[] { "7", "day one", "", "", "1", "", "2" }.Concat(Enumerable.Repeat("", 17)).ToArray();

        stc.addItemArr("static_14_day_task", new List<string[]> { row });

        Assert.Equal("day one", Assert.IsType<Stc14DayTaskVo>(stc.GetVo("static_14_day_task", 7)).name);
    }

    [Fact]
    public void AddItemArr_ReadsDottedDecimalsAlikeUnderACommaDecimalCulture()
    {
        var stc = new StcManager();
        var comma = (CultureInfo)CultureInfo.InvariantCulture.Clone();
        comma.NumberFormat.NumberDecimalSeparator = ",";
        comma.NumberFormat.NumberGroupSeparator = ".";
        CultureInfo old = CultureInfo.CurrentCulture;
        try
        {
            // Under this culture, "1.5" would read as 15 if the parser used the current culture;
            // the assertion below shows that it does not.
            CultureInfo.CurrentCulture = comma;

            stc.addItemArr("static_model", new List<string[]> { new[] { "5", "1", "hero", "", "1.5", "0", "", "", "0.75", "" } });
        }
        finally
        {
            // Restored in finally so that a failure cannot leave the culture changed for other
            // tests.
            CultureInfo.CurrentCulture = old;
        }

        var model = (StcModelVo)stc.GetVo("static_model", 5);
        Assert.Equal((1.5f, 0.75f), (model.scale, model.ui_scale));
    }

    [Theory]
    [InlineData("global_price", true, "GlobalPrice")]
    [InlineData("User_name_id", false, "userNameId")]
    public void UnderLineToCamelCase(string name, bool upperFirst, string expected)
    {
        // With upperFirst true, "global_price" gives "GlobalPrice"; with false, the first letter
        // is lowercased, so "User_name_id" becomes "userNameId".
        Assert.Equal(expected, StringUtil.UnderLineToCamelCase(name, upperFirst));
    }
}
