/*
 * Reads a tag-list CSV into per-cycle lists and turns each list into a copy script and a gateway
 * address-map fragment. CreateCycleData must run first: it checks each row, parses it into a
 * TargetData and appends it to the list for its cycle (0, 1, 5, 10, 15, 30 or 60), logging rows
 * that break a per-cycle limit. The GetCycle...Script methods and CreateGWAddressData then only
 * read those lists. Both outputs walk a list from the same start row with the same header size and
 * data sizes, so each tag's address in the map equals the address its memcpy line writes to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AirConnectUtilityTool.Properties;

namespace AirConnectUtilityTool.Class
{
    class TargetDataManage
    {
        #region 定数

        /// <summary>
        /// Status addresses, one per block, that createStateScript puts into the flag lines;
        /// setBlockArea picks one together with the block bounds.
        /// </summary>
        private const string CYCLE1_SATE = "000001";
        private const string CYCLE5_SATE = "000002";
        private const string CYCLE10_SATE = "000003";
        private const string CYCLE15_SATE = "000004";
        private const string CYCLE30_SATE = "000005";
        private const string CYCLE60_SATE = "000006";
        private const string EVENT_SATE = "000007";

        /// <summary>
        /// Rows start to start+8 of each block are header; CreateDScript writes the fetch time into
        /// the first six, and tag data begins at start+9, which is row 10 for the cycle-1 block.
        /// </summary>
        private const int HEADER_SIZE = 9;
        /// <summary>
        /// Inclusive row bounds per block. The cycle-1 to cycle-30 blocks span 1509 rows each with
        /// one unused row between neighbours, while the cycle-60 block spans 749 rows and the event
        /// block 759.
        /// </summary>
        private const int CYCLE1_START = 1;
        private const int CYCLE1_END = 1509;
        private const int CYCLE5_START = 1511;
        private const int CYCLE5_END = 3019;
        private const int CYCLE10_START = 3021;
        private const int CYCLE10_END = 4529;
        private const int CYCLE15_START = 4531;
        private const int CYCLE15_END = 6039;
        private const int CYCLE30_START = 6041;
        private const int CYCLE30_END = 7549;
        private const int CYCLE60_START = 7551;
        private const int CYCLE60_END = 8299;
        private const int EVENT_START = 8301;
        private const int EVENT_END = 9059;

        #endregion

        #region メンバ変数
        //エラーチェック読み取り書き込み
        AirConnectErrorChk CErrorChk;
        //各周期ごとのデータリスト
        /// <summary>
        /// Each list is appended in CSV row order, and that order fixes the register layout in both
        /// the script and the address map.
        /// </summary>
        List<TargetData> Cycle0List;
        /// <summary>
        /// Each list holds only rows whose cycle field equals its number; Cycle0List holds cycle 0
        /// rows, which use the EVENT_* block.
        /// </summary>
        List<TargetData> Cycle1List;
        List<TargetData> Cycle5List;
        List<TargetData> Cycle10List;
        List<TargetData> Cycle15List;
        List<TargetData> Cycle30List;
        List<TargetData> Cycle60List;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// The lists are filled only by CreateCycleData and never cleared, so until it runs every
        /// output is an empty string, and a second call on the same instance appends to the rows of
        /// the first.
        /// </summary>
        public TargetDataManage()
        {
            //根本的な初期化処理
            CErrorChk = new AirConnectErrorChk();
            Cycle0List = new List<TargetData>();
            Cycle1List = new List<TargetData>();
            Cycle5List = new List<TargetData>();
            Cycle10List = new List<TargetData>();
            Cycle15List = new List<TargetData>();
            Cycle30List = new List<TargetData>();
            Cycle60List = new List<TargetData>();
        }

        #endregion

        #region ファイル処理・エラーチェック処理
        /// <summary>
        /// 周期ごとのデータ作成(Dスクリプト用に作成)
        /// </summary>
        /// <param name="path">取得元path</param>
        /// <returns>true：正常終了false：異常終了</returns>
        public bool CreateCycleData(string path)
        {
            // Cleared by a limit overflow, an unknown cycle value, an exception or a file refused
            // by ChkCSVFile; reading goes on after row-level errors so every such problem is
            // logged in one pass.
            bool isSucceeded = true;

            //ログリストを初期化
            LogManage.CrearLogData();

            // When ChkCSVFile rejects the file, nothing is read and false is returned. Any
            // failure detail is left to AirConnectErrorChk.
            if (CErrorChk.ChkCSVFile(path))
            { 

                //カウンタの初期化
                int count = 1;
                // Declared outside the try so the finally block can reach it.
                System.IO.StreamReader sr = null;

                // Any exception, such as a read error or a failed int.Parse, is shown and
                // swallowed. isSucceeded is cleared by it, and lists keep whatever rows were
                // added before the failure.
                try
                {
                    // The reader is closed in the finally block, also when an exception is thrown.
                    sr = FileManage.ReadTextFile(path);
                    // A counter counts every row of its cycle that passed ChkTargetData, also
                    // those refused for the limit, so once a limit is passed every later row of
                    // that cycle is logged too; with a limit of 2, the third and fourth cycle-5
                    // rows are both logged and neither is stored.
                    int cycle1ConfigCnt = 0;
                    int cycle5ConfigCnt = 0;
                    int cycle10ConfigCnt = 0;
                    int cycle15ConfigCnt = 0;
                    int cycle30ConfigCnt = 0;
                    int cycle60ConfigCnt = 0;
                    int eventConfigCnt = 0;

                    // EndOfStream is checked before each read, so a file holding only the header
                    // adds nothing and still returns true.
                    while (!sr.EndOfStream)
                    {
                        if (count == 1)
                        {
                            sr.ReadLine();
                            count++;
                            continue;
                        }

                        //CSVデータを配列に格納
                        String[] csvLine = sr.ReadLine().Split(',');

                        //エラーチェック処理
                        if (CErrorChk.ChkTargetData(count, csvLine))
                        {
                            // Columns 0 to 7 become cycle, device name, Modbus name, address, data
                            // type, sign, endian and variable name; if a numeric column is not an
                            // integer, int.Parse throws and the catch ends the whole read at that
                            // line.
                            TargetData tdata = new TargetData();
                            tdata.cycle = int.Parse(csvLine[0]);
                            tdata.targetName = csvLine[1];
                            tdata.modbusName = csvLine[2];
                            tdata.address = csvLine[3];
                            tdata.dataType = int.Parse(csvLine[4]);
                            tdata.sign = int.Parse(csvLine[5]);
                            tdata.endian = int.Parse(csvLine[6]);
                            tdata.valiableName = csvLine[7];

                            // The limits are read from Settings.Default, one setting per cycle.
                            switch (tdata.cycle)
                            {
                                case 0:
                                    eventConfigCnt++;
                                    // The counter is raised before the test, so the row that
                                    // reaches the limit exactly is still stored; with a limit of
                                    // 100 the 100th row is kept and the 101st is logged.
                                    if(eventConfigCnt >  Settings.Default.MaxEventTagNum)
                                    {
                                        LogManage.AddLogMsg(string.Format("Error {0}行目 : 登録タグ数の上限を超えています({1}件)。"
                                                                        + "イベントドリブンに登録可能なタグは{2}件までです。\n",
                                                                          count, eventConfigCnt, Settings.Default.MaxEventTagNum));
                                        isSucceeded = false;
                                    }
                                    else
                                    {
                                        Cycle0List.Add(tdata);
                                    }
                                    break;
                                // Cycles 1, 5, 10, 15, 30 and 60 follow the same pattern with
                                // their own counter, limit setting and list.
                                case 1:
                                    cycle1ConfigCnt++;
                                    if (cycle1ConfigCnt > Settings.Default.MaxCycle1TagNum)
                                    {
                                        LogManage.AddLogMsg(string.Format("Error {0}行目 : 登録タグ数の上限を超えています({1}件)。"
                                                                        + "1分周期に登録可能なタグは{2}件までです。\n",
                                                                          count, cycle1ConfigCnt, Settings.Default.MaxCycle1TagNum));
                                        isSucceeded = false;
                                    }
                                    else
                                    {
                                        Cycle1List.Add(tdata);
                                    }
                                    break;
                                case 5:
                                    cycle5ConfigCnt++;
                                    if (cycle5ConfigCnt > Settings.Default.MaxCycle5TagNum)
                                    {
                                        LogManage.AddLogMsg(string.Format("Error {0}行目 : 登録タグ数の上限を超えています({1}件)。"
                                                                        + "5分周期に登録可能なタグは{2}件までです。\n",
                                                                          count, cycle5ConfigCnt, Settings.Default.MaxCycle5TagNum));
                                        isSucceeded = false;
                                    }
                                    else
                                    {
                                        Cycle5List.Add(tdata);
                                    }
                                    break;
                                case 10:
                                    cycle10ConfigCnt++;
                                    if (cycle10ConfigCnt > Settings.Default.MaxCycle10TagNum)
                                    {
                                        LogManage.AddLogMsg(string.Format("Error {0}行目 : 登録タグ数の上限を超えています({1}件)。"
                                                                        + "10分周期に登録可能なタグは{2}件までです。\n",
                                                                          count, cycle10ConfigCnt, Settings.Default.MaxCycle10TagNum));
                                        isSucceeded = false;
                                    }
                                    else
                                    {
                                        Cycle10List.Add(tdata);
                                    }
                                    break;
                                case 15:
                                    cycle15ConfigCnt++;
                                    if (cycle15ConfigCnt > Settings.Default.MaxCycle15TagNum)
                                    {
                                        LogManage.AddLogMsg(string.Format("Error {0}行目 : 登録タグ数の上限を超えています({1}件)。"
                                                                        + "15分周期に登録可能なタグは{2}件までです。\n",
                                                                          count, cycle15ConfigCnt, Settings.Default.MaxCycle15TagNum));
                                        isSucceeded = false;
                                    }
                                    else
                                    {
                                        Cycle15List.Add(tdata);
                                    }
                                    break;
                                case 30:
                                    cycle30ConfigCnt++;
                                    if (cycle30ConfigCnt > Settings.Default.MaxCycle30TagNum)
                                    {
                                        LogManage.AddLogMsg(string.Format("Error {0}行目 : 登録タグ数の上限を超えています({1}件)。"
                                                                        + "30分周期に登録可能なタグは{2}件までです。\n",
                                                                          count, cycle30ConfigCnt, Settings.Default.MaxCycle30TagNum));
                                        isSucceeded = false;
                                    }
                                    else
                                    {
                                        Cycle30List.Add(tdata);
                                    }
                                    break;
                                case 60:
                                    cycle60ConfigCnt++;
                                    if (cycle60ConfigCnt > Settings.Default.MaxCycle60TagNum)
                                    {
                                        LogManage.AddLogMsg(string.Format("Error {0}行目 : 登録タグ数の上限を超えています({1}件)。"
                                                                        + "60分周期に登録可能なタグは{2}件までです。\n",
                                                                          count, cycle60ConfigCnt, Settings.Default.MaxCycle60TagNum));
                                        isSucceeded = false;
                                    }
                                    else
                                    {
                                        Cycle60List.Add(tdata);
                                    }
                                    break;
                                // Any other cycle value is logged and the row dropped; count is
                                // advanced here because continue skips the increment after the
                                // switch.
                                default:
                                    LogManage.AddLogMsg(string.Format("Error {0}行目 : 設定されている周期の値「{1}」は使用できません。"
                                                                    + "0,1,5,10,15,30,60のうちの値を設定してください。\n",
                                                                     count , int.Parse(csvLine[0])));
                                    count++;
                                    isSucceeded = false;
                                    continue;
                            }
                            count++;
                        }
                        else
                        {
                            // Rows refused by ChkTargetData are not stored and do not clear
                            // isSucceeded; only the line counter moves on.
                            count++;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "アドレスリスト",
                                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    isSucceeded = false;
                }
                finally
                {
                    // sr stays null when ReadTextFile itself threw, so Close is only called on a
                    // reader that was opened.
                    if (sr != null)
                    {
                        sr.Close();
                    }
                }
            }
            else
            {
                isSucceeded = false;
            }
            return isSucceeded;
        }

        #endregion

        #region スクリプト設定処理

        /// <summary>
        /// 周期０のDスクリプトを取得
        /// </summary>
        /// <returns>Dスクリプト</returns>
        public string GetCycle0Script()
        {
            // Returns an empty string when the list is empty, otherwise the script for the event
            // block.
            return CreateDScript(Cycle0List);
        }

        /// <summary>
        /// 周期１のDスクリプトを取得
        /// </summary>
        /// <returns>Dスクリプト</returns>
        public string GetCycle1Script()
        {
            // Each getter builds its text anew from the current list on every call; nothing is
            // cached.
            return CreateDScript(Cycle1List);
        }

        /// <summary>
        /// 周期５のDスクリプトを取得
        /// </summary>
        /// <returns>Dスクリプト</returns>
        public string GetCycle5Script()
        {
            return CreateDScript(Cycle5List);
        }

        /// <summary>
        /// 周期１０のDスクリプトを取得
        /// </summary>
        /// <returns>Dスクリプト</returns>
        public string GetCycle10Script()
        {
            return CreateDScript(Cycle10List);
        }

        /// <summary>
        /// 周期１５のDスクリプトを取得
        /// </summary>
        /// <returns>Dスクリプト</returns>
        public string GetCycle15Script()
        {
            return CreateDScript(Cycle15List);
        }

        /// <summary>
        /// 周期３０のDスクリプトを取得
        /// </summary>
        /// <returns>Dスクリプト</returns>
        public string GetCycle30Script()
        {
            return CreateDScript(Cycle30List);
        }

        /// <summary>
        /// 周期６０のDスクリプトを取得
        /// </summary>
        /// <returns>Dスクリプト</returns>
        public string GetCycle60Script()
        {
            return CreateDScript(Cycle60List);
        }
        /// <summary>
        /// Dスクリプトを作成
        /// </summary>
        /// <returns>Dスクリプト</returns>
        private string CreateDScript(List<TargetData> targetList)
        {
            //基本的な初期化処理
            var dScriptStr = new StringBuilder();

            //取得するデータのサイズを計算
            int dataSize = 0;                   //データサイズ
            int dataEndAddress = 0;             //データの末尾のアドレス
            int dataStartAddress = 0;           //データの先頭のアドレス
            string stateAddress = "000000";     //コピーステート

            // With an empty list none of the block below runs, not even the flag lines, and an
            // empty string is returned.
            int row = 1;
            if(targetList.Count() > 0)
            {
                // The block is taken from the first item's cycle alone, which holds because
                // CreateCycleData files each row only into the list of its own cycle.
                setBlockArea(targetList[0].cycle, out dataStartAddress, out dataEndAddress, out stateAddress);

                //コピー中フラグをON
                dScriptStr.Append("// データコピー中フラグをON\r\n");
                // The flag is set to 1 before the first copy line and back to 0 after the time
                // lines, so all copy and time lines sit between the two flag lines.
                dScriptStr.Append(createStateScript(targetList[0], stateAddress, true));

                dScriptStr.Append("\r\n// PLCのデータをMod-busにコピー\r\n");

                //コピー先の位置
                row = dataStartAddress + HEADER_SIZE;

                //コピー処理のDスクリプトを作成
                foreach (TargetData tData in targetList)
                {
                    // The bound is tested on each tag's start row; the first tag past the end
                    // shows a warning and is logged, and it and every later tag are left out of
                    // the script.
                    if(row > dataEndAddress)
                    {
                        string msg = string.Format("Error : Cycle{0}で使用可能なアドレス範囲をオーバーしました。" +
                                                   "\nオーバーしたアドレスは出力されません。他の周期に分けて設定してください。", tData.cycle);
                        MessageBox.Show(msg, "Dスクリプト作成エラー"
                                        , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        LogManage.AddLogMsg(msg);
                        break;
                    }

                    // Size in registers: 1 for types 0 to 3, 2 for types 4 to 6, and 0 with a
                    // warning for any other type.
                    dataSize = getDataSize(tData.dataType);
                    // The destination is 40 followed by the four-digit row; a size-2 tag at row 10
                    // with Modbus name M copies to [w:[M]400010] from [w:[targetName]address] and
                    // moves row to 12.
                    dScriptStr.Append("memcpy([w:[" + tData.modbusName + "]40" + row.ToString("0000") + "],[w:["
                        + tData.targetName + "]" + tData.address
                        + "]," + dataSize.ToString() + ")" + "\r\n");

                    // Rows advance by the data size, so tags are packed without gaps;
                    // createCycleAddressData advances the same way, which keeps the map addresses
                    // equal to these.
                    row += dataSize;
                }

                dScriptStr.Append("\r\n// PLCからのデータ取得時刻を保存\r\n");
                // The time fills rows start to start+5 with year, month, day, hour, minute and
                // second, 400001 to 400006 for the cycle-1 block; every line uses the first item's
                // Modbus name.
                dScriptStr.Append("[w:[" + targetList[0].modbusName + "]40" + dataStartAddress.ToString("0000") + "] = [w:#H_CurrentYear]\r\n");
                dScriptStr.Append("[w:[" + targetList[0].modbusName + "]40" + (dataStartAddress + 1).ToString("0000") + "] = [w:#H_CurrentMonth]\r\n");
                dScriptStr.Append("[w:[" + targetList[0].modbusName + "]40" + (dataStartAddress + 2).ToString("0000") + "] = [w:#H_CurrentDay]\r\n");
                dScriptStr.Append("[w:[" + targetList[0].modbusName + "]40" + (dataStartAddress + 3).ToString("0000") + "] = [w:#H_CurrentHour]\r\n");
                dScriptStr.Append("[w:[" + targetList[0].modbusName + "]40" + (dataStartAddress + 4).ToString("0000") + "] = [w:#H_CurrentMinute]\r\n");
                dScriptStr.Append("[w:[" + targetList[0].modbusName + "]40" + (dataStartAddress + 5).ToString("0000") + "] = [w:#H_CurrentSecond]\r\n");

                //コピー中フラグをOFF
                dScriptStr.Append("\r\n// データコピー中フラグをOFF\r\n");
                dScriptStr.Append(createStateScript(targetList[0], stateAddress, false));
            }
            return dScriptStr.ToString();
        }

        //Dスクリプト作成に必要な値を取得
        private void setBlockArea(int cycleType, out int startAddress, out int endAddress, out string stateAddress)
        {
            // Maps a cycle value to its block bounds and status address; cycle 0 selects the
            // EVENT_* constants.
            switch (cycleType)
            {
                case 0:
                    startAddress = EVENT_START;
                    endAddress = EVENT_END;
                    stateAddress = EVENT_SATE;
                    break;
                case 1:
                    startAddress = CYCLE1_START;  
                    endAddress = CYCLE1_END;
                    stateAddress = CYCLE1_SATE;
                    break;
                case 5:
                    startAddress = CYCLE5_START;
                    endAddress = CYCLE5_END;
                    stateAddress = CYCLE5_SATE;
                    break;
                case 10:
                    startAddress = CYCLE10_START;
                    endAddress = CYCLE10_END;
                    stateAddress = CYCLE10_SATE;
                    break;
                case 15:
                    startAddress = CYCLE15_START;
                    endAddress = CYCLE15_END;
                    stateAddress = CYCLE15_SATE;
                    break;
                case 30:
                    startAddress = CYCLE30_START;
                    endAddress = CYCLE30_END;
                    stateAddress = CYCLE30_SATE;
                    break;
                case 60:
                    startAddress = CYCLE60_START;
                    endAddress = CYCLE60_END;
                    stateAddress = CYCLE60_SATE;
                    break;
                // An unknown cycle shows a warning and yields start 0, end 0 and an empty status
                // address; each out parameter has to be assigned on every path.
                default:
                    MessageBox.Show(string.Format("Error : Dスクリプトの作成中に不正な周期が検出されました「{0}」。", cycleType)
                        , "Dスクリプト作成エラー"
                        , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    startAddress = 0;
                    endAddress = 0;
                    stateAddress = "";
                    break;
            }
        }

        //データコピー状態変更のDスクリプトを作成
        private string createStateScript(TargetData targetData,string stateAddress, bool state)
        {
            // Produces one line such as [b:[M]000001] = 1 for true or = 0 for false, from the
            // item's Modbus name and the block's status address.
            var dScriptStr = new StringBuilder();

            dScriptStr.Append("[b:");
            dScriptStr.Append("[" + targetData.modbusName + "]" + stateAddress + "]");

            if (state)
            {
                dScriptStr.Append(" = 1");
            }
            else
            {
                dScriptStr.Append(" = 0");
            }

            dScriptStr.Append("\r\n");

            return dScriptStr.ToString();
        }

        //データサイズを取得
        private int getDataSize(int DataType)
        {
            // Stays 0 for an unknown type, so such a tag takes no rows and the next tag starts at
            // the same row.
            int dataSize = 0;

            switch (DataType)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                    dataSize = 1;
                    break;
                case 4:
                case 5:
                case 6:
                    dataSize = 2;
                    break;
                default:
                    MessageBox.Show(string.Format("Error : Dスクリプトの作成中に不正なデータタイプが検出されました「{0}」。", DataType)
                            , "Dスクリプト作成エラー"
                            , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
            }
            return dataSize;
        }
        #endregion

        #region ゲートウェイアドレスマップに追加する設定の作成
        /// <summary>
        /// ゲートウェイアドレスマップに追加する設定の作成
        /// </summary>
        /// <returns>ゲートウェイアドレスマップ</returns>
        public string CreateGWAddressData()
        {
            //基本的な初期化処理
            var addressMapConfigStr = new StringBuilder();
            // Each non-empty list adds an indented "CycleN" : [ ... ], member in the fixed order
            // 0, 1, 5, 10, 15, 30, 60; empty lists are left out.
            string indentString = "  ";

            string stateAddress;
            int dataEndAddress;
            int dataStartAddress;

            if (Cycle0List.Count() > 0)
            {
                // Bounds come from the same setBlockArea call CreateDScript makes, so both outputs
                // place each list from start+9 on.
                setBlockArea(Cycle0List[0].cycle, out dataStartAddress, out dataEndAddress, out stateAddress);
                addressMapConfigStr.Append(indentString + "\"Cycle0\" : [\n" +
                    createCycleAddressData(Cycle0List, dataStartAddress, dataEndAddress) + "],\n");
            }

            if(Cycle1List.Count() > 0)
            {
                setBlockArea(Cycle1List[0].cycle, out dataStartAddress, out dataEndAddress, out stateAddress);
                addressMapConfigStr.Append(indentString + "\"Cycle1\" : [\n" +
                    createCycleAddressData(Cycle1List, dataStartAddress, dataEndAddress) + "],\n");
            }

            if(Cycle5List.Count() > 0)
            {
                setBlockArea(Cycle5List[0].cycle, out dataStartAddress, out dataEndAddress, out stateAddress);
                addressMapConfigStr.Append(indentString + "\"Cycle5\" : [\n" +
                    createCycleAddressData(Cycle5List, dataStartAddress, dataEndAddress) + "],\n");
            }

            if(Cycle10List.Count() > 0)
            {
                setBlockArea(Cycle10List[0].cycle, out dataStartAddress, out dataEndAddress, out stateAddress);
                addressMapConfigStr.Append(indentString + "\"Cycle10\" : [\n"+
                    createCycleAddressData(Cycle10List, dataStartAddress, dataEndAddress) + "],\n");
            }

            if (Cycle15List.Count() > 0)
            {
                setBlockArea(Cycle15List[0].cycle, out dataStartAddress, out dataEndAddress, out stateAddress);
                addressMapConfigStr.Append(indentString + "\"Cycle15\" : [\n" +
                    createCycleAddressData(Cycle15List, dataStartAddress, dataEndAddress) + "],\n");
            }

            if (Cycle30List.Count() > 0)
            {
                setBlockArea(Cycle30List[0].cycle, out dataStartAddress, out dataEndAddress, out stateAddress);
                addressMapConfigStr.Append(indentString + "\"Cycle30\" : [\n" +
                    createCycleAddressData(Cycle30List, dataStartAddress, dataEndAddress) + "],\n");
            }

            if (Cycle60List.Count() > 0)
            {
                setBlockArea(Cycle60List[0].cycle, out dataStartAddress, out dataEndAddress, out stateAddress);
                addressMapConfigStr.Append(indentString + "\"Cycle60\" : [\n" +
                    createCycleAddressData(Cycle60List, dataStartAddress, dataEndAddress) + "],\n");
            }

            if(addressMapConfigStr.Length > 0)
            {
                // The ",\n" after the last member is cut and one "\n" appended, so with only
                // Cycle5 filled the text ends in "]\n"; the result holds members only, with no
                // enclosing braces.
                return addressMapConfigStr.ToString().Substring(0, addressMapConfigStr.ToString().Length - ",\n".Length) + "\n";
            }

            // With every list empty the result is an empty string.
            return "";
        }

        //周期各を指定してゲートウェイアドレスマップを作成する
        private string createCycleAddressData(List<TargetData> targetList, int startAddress, int endAddress)
        {
            var addressMapConfigStr = new StringBuilder();
            int dataSize = 0;
            int row = 1;              //行数
            string indentString = "  ";

            //コピー先の位置
            row = startAddress + HEADER_SIZE;

            foreach (TargetData tData in targetList)
            {
                // Stops at the same tag as CreateDScript but silently; the overflow warning comes
                // only from the script pass.
                if(row > endAddress)
                {
                    break;
                }

                dataSize = getDataSize(tData.dataType);

                addressMapConfigStr.Append(indentString + "{\n");
                // modbus_addr is written as a bare number built from 40 and the four-digit row, so
                // row 10 gives 400010; decimal_place is fixed at 0 and encoding at an empty
                // string.
                addressMapConfigStr.Append(indentString + indentString + "\"device_name\" : \"" + tData.targetName + "\",\n"
                    + indentString + indentString + "\"variable_name\" : \"" + tData.valiableName + "\",\n"
                    + indentString + indentString + "\"modbus_addr\" : 40" + row.ToString("0000") + ",\n"
                    + indentString + indentString + "\"data_type\" : " + tData.dataType.ToString() + ",\n"
                    + indentString + indentString + "\"data_size\" : "
                    + dataSize.ToString() + ",\n"
                     + indentString + indentString + "\"Sign\" : " + tData.sign.ToString() + ",\n"
                     + indentString + indentString + "\"Endian\" : " + tData.endian.ToString() + ",\n"
                     + indentString + indentString + "\"decimal_place\" : 0,\n"
                     + indentString + indentString + "\"encoding\" : \"\"\n");

                // Every object gets a trailing comma here; the one after the last object is
                // removed on return.
                addressMapConfigStr.Append(indentString + "},\n");

                row += dataSize;
            }
            // At least one object is always present because callers pass only non-empty lists and
            // start+9 lies inside every block, so the cut always finds the ",\n" it removes; the
            // caller then adds the closing ].
            return addressMapConfigStr.ToString().Substring(0, addressMapConfigStr.ToString().Length - ",\n".Length);
        }

        #endregion
    }
}
