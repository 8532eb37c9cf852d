/*
 * Exercises the create pipeline end to end. A Shift_JIS address CSV is written to a fresh
 * temporary folder, TargetDataManage turns it into per-cycle scripts and an address map, and
 * GWSettingManager wraps that map in JSON, which is parsed back with Newtonsoft.Json. Errors are
 * checked through the static LogManage list, which the tests read right after each call.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using AirConnectUtilityTool.Class;
using Newtonsoft.Json.Linq;
using Xunit;

namespace AirConnectUtilityTool.Tests
{
    /// <summary>
    /// 作成ボタンの処理(アドレスリストの読み込み、Dスクリプト、Gateway設定ファイル)のテスト
    /// </summary>
    public class TargetDataManageTest : IDisposable
    {
        /// <summary>
        /// The header takes row 1 of every file, so the first data row is reported as row 2.
        /// </summary>
        private const string HEADER = "周期,PLC名,Modbus名,アドレス,データタイプ,符号,エンディアン,変数名";
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder, which
        /// Dispose removes recursively.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public TargetDataManageTest()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        // ヘッダーと行をShift_JISのCSVに書き込む
        private string WriteCsv(params string[] rows)
        {
            string path = Path.Combine(dir, "address.csv");
            // Rows are joined with CRLF and the file ends with one, so a file of n rows holds n+1
            // lines counting the header.
            File.WriteAllText(path, HEADER + "\r\n" + string.Join("\r\n", rows) + "\r\n", Encoding.GetEncoding("shift_jis"));
            return path;
        }

        [Fact]
        public void CreatesScriptsAndGatewayConfigFromShiftJisCsv()
        {
            // D101 has data type 4 and is copied as two words, so the next cycle-1 tag, D103,
            // starts at 400013 rather than 400012.
            string path = WriteCsv("1,PLC1,MB1,D100,0,0,0,温度計測値",
                                   "1,PLC1,MB1,D101,4,1,0,流量積算値",
                                   "1,PLC1,MB1,D103,0,0,0,圧力計測値",
                                   "0,PLC1,MB1,M10,1,0,0,運転状態",
                                   "60,PLC2,MB1,D200,5,0,1,電力量");
            var manage = new TargetDataManage();

            Assert.True(manage.CreateCycleData(path));
            Assert.False(LogManage.ExistLogData());

            string cycle1 = manage.GetCycle1Script();
            // The copy flag is set first and, per the EndsWith check, cleared last, so it brackets
            // every copy.
            Assert.StartsWith("// データコピー中フラグをON\r\n[b:[MB1]000001] = 1\r\n", cycle1);
            Assert.Contains("memcpy([w:[MB1]400010],[w:[PLC1]D100],1)\r\n"
                          + "memcpy([w:[MB1]400011],[w:[PLC1]D101],2)\r\n"
                          + "memcpy([w:[MB1]400013],[w:[PLC1]D103],1)\r\n", cycle1);
            Assert.Contains("[w:[MB1]400001] = [w:#H_CurrentYear]\r\n", cycle1);
            Assert.EndsWith("[b:[MB1]000001] = 0\r\n", cycle1);
            Assert.Contains("memcpy([w:[MB1]408310],[w:[PLC1]M10],1)", manage.GetCycle0Script());
            Assert.Contains("memcpy([w:[MB1]407560],[w:[PLC2]D200],2)", manage.GetCycle60Script());
            // No row uses cycle 5, so its script is empty and, further down, the Cycle5 key is
            // absent.
            Assert.Equal("", manage.GetCycle5Script());

            var data = new GWSettingData { hmi_id = "HMI2", ma_host = "server", ma_token = "token" };
            JObject config = JObject.Parse(new GWSettingManager().CreateGWSettingFile(data, manage.CreateGWAddressData()));

            Assert.Equal("HMI2", (string)config["hmi_id"]);
            Assert.Equal("server", (string)config["ma_host"]);
            Assert.Equal("token", (string)config["ma_token"]);
            Assert.Equal(new[] { 400010, 400011, 400013 }, config["Cycle1"].Select(t => (int)t["modbus_addr"]));
            Assert.Equal("流量積算値", (string)config["Cycle1"][1]["variable_name"]);
            Assert.Equal(2, (int)config["Cycle1"][1]["data_size"]);
            Assert.Equal(408310, (int)config["Cycle0"][0]["modbus_addr"]);
            Assert.Equal(1, (int)config["Cycle60"][0]["Endian"]);
            Assert.Null(config["Cycle5"]);
        }

        [Fact]
        public void WritesBareFileNameToCurrentFolder()
        {
            string current = Environment.CurrentDirectory;
            // The current folder is process-wide, so it is restored in finally even if the write
            // throws.
            Environment.CurrentDirectory = dir;
            try
            {
                FileManage.FileWrite("script", "DScript_EVENT.txt");
            }
            finally
            {
                Environment.CurrentDirectory = current;
            }
            Assert.Equal("script\n", File.ReadAllText(Path.Combine(dir, "DScript_EVENT.txt")));
        }

        [Fact]
        public void RejectsMissingFileWithNoTags()
        {
            var manage = new TargetDataManage();

            Assert.False(manage.CreateCycleData(""));
            Assert.Equal(1, LogManage.GetLogCnt());

            string missing = Path.Combine(dir, "none.csv");
            // The count stays at 1, so the test expects each CreateCycleData call to start from an
            // empty log.
            Assert.False(manage.CreateCycleData(missing));
            Assert.Equal(1, LogManage.GetLogCnt());
            Assert.Contains(missing, LogManage.GetLogMsg());

            // タグが無くてもGateway設定ファイルはJSONとして読める
            Assert.Equal("", manage.CreateGWAddressData());
            JObject config = JObject.Parse(new GWSettingManager().CreateGWSettingFile(new GWSettingData(), ""));
            Assert.Equal("", (string)config["hmi_id"]);
        }

        [Fact]
        public void LogsBadRowsByLineNumber()
        {
            string path = WriteCsv("1,PLC1,MB1,D100,0,0,0",
                                   "1,PLC1,MB1,D101,x,0,0,name",
                                   "",
                                   "5,PLC1,MB1,D102,0,0,0,name",
                                   "7,PLC1,MB1,D103,0,0,0,name");
            var manage = new TargetDataManage();

            // 周期の誤りだけが失敗になり、項目の誤りは行を読み飛ばす
            Assert.False(manage.CreateCycleData(path));
            // Traced: row 2 has seven fields, row 3 has x as its data type, row 4 is blank and row
            // 6 has cycle 7. The cycle-5 row is still converted.
            Assert.Equal(4, LogManage.GetLogCnt());
            string[] log = LogManage.GetLogMsg().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            Assert.StartsWith("Error 2行目", log[0]);
            Assert.StartsWith("Error 3行目", log[1]);
            Assert.Contains("x", log[1]);
            Assert.StartsWith("Error 4行目", log[2]);
            Assert.StartsWith("Error 6行目", log[3]);
            Assert.Contains("「7」", log[3]);
            Assert.Contains("memcpy([w:[MB1]401520],[w:[PLC1]D102],1)", manage.GetCycle5Script());
        }

        [Fact]
        public void DropsTagsOverIntervalLimit()
        {
            // 741 rows, all at cycle 60, which is one more than the test expects that cycle to
            // accept.
            string path = WriteCsv(Enumerable.Range(0, 741).Select(i => "60,PLC1,MB1,D" + i + ",0,0,0,name").ToArray());
            var manage = new TargetDataManage();

            Assert.False(manage.CreateCycleData(path));
            Assert.Equal(1, LogManage.GetLogCnt());
            Assert.StartsWith("Error 742行目", LogManage.GetLogMsg());
            JObject config = JObject.Parse(new GWSettingManager().CreateGWSettingFile(new GWSettingData(), manage.CreateGWAddressData()));
            Assert.Equal(740, config["Cycle60"].Count());
            // The 740 kept tags start at 407560, as in the first test, and 407560 + 739 = 408299,
            // so each tag takes one word.
            Assert.Equal(408299, (int)config["Cycle60"][739]["modbus_addr"]);
        }
    }
}
