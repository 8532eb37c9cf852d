/*
 * Validates the address list before it is converted: ChkCSVFile checks the path, and ChkTargetData
 * checks one split CSV row. Neither method throws on bad input. Each failure appends one message
 * to the shared LogManage list and returns false, so callers read the reason from the log.
 */
namespace AirConnectUtilityTool.Class
{
    /// <summary>
    /// アドレスリストのエラーチェック。エラーはLogManageに記録する。
    /// </summary>
    class AirConnectErrorChk
    {
        // 1行に必要な項目数
        private const int CSV_COLUMN_NUM = 8;
        // 数値でなければならない列(周期, データタイプ, 符号, エンディアン)
        private static readonly int[] NUMBER_COLUMNS = { 0, 4, 5, 6 };

        /// <summary>
        /// アドレスリストファイルのチェック
        /// </summary>
        /// <param name="path">アドレスリストのパス</param>
        /// <returns>true：正常 false：異常</returns>
        public bool ChkCSVFile(string path)
        {
            // A null path is not caught here; it reaches File.Exists, which returns false, so it
            // is reported as a missing file.
            if (path == "")
            {
                LogManage.AddLogMsg(string.Format("Error  : アドレスリストのファイルが指定されていません。\n"));
                return false;
            }

            if (!System.IO.File.Exists(path))
            {
                LogManage.AddLogMsg(string.Format("Error  : アドレスリストのファイル「{0}」が存在しません。\n", path));
                return false;
            }

            return true;
        }

        /// <summary>
        /// アドレスリスト1行のチェック
        /// </summary>
        /// <param name="count">行番号</param>
        /// <param name="csvLine">CSVの1行</param>
        /// <returns>true：正常 false：異常</returns>
        public bool ChkTargetData(int count, string[] csvLine)
        {
            // 項目数の不足(空行を含む)
            if (csvLine.Length < CSV_COLUMN_NUM)
            {
                // Example: a row with seven fields logs that it has 7 items and 8 are needed. Rows
                // with more than eight fields pass this check.
                LogManage.AddLogMsg(string.Format("Error {0}行目 : 項目数が不足しています({1}項目)。"
                                                + "{2}項目を設定してください。\n",
                                                  count, csvLine.Length, CSV_COLUMN_NUM));
                return false;
            }

            // 数値でない値(後のint.Parseが失敗しないように確認する)
            int value;
            foreach (int column in NUMBER_COLUMNS)
            {
                // Checking stops at the first non-integer field, so a row logs at most one
                // message. The column is shown one-based, so "x" at index 4 is reported as column
                // 5.
                if (!int.TryParse(csvLine[column], out value))
                {
                    LogManage.AddLogMsg(string.Format("Error {0}行目 : {1}列目の値「{2}」は数値ではありません。"
                                                    + "整数を設定してください。\n",
                                                      count, column + 1, csvLine[column]));
                    return false;
                }
            }

            return true;
        }
    }
}
