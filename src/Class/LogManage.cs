using System.Collections.Generic;

namespace AirConnectUtilityTool.Class
{
    /// <summary>
    /// 1回の作成処理のエラーログを管理する
    /// </summary>
    static class LogManage
    {
        // ログメッセージのリスト(追加した順)
        private static List<string> logList = new List<string>();

        /// <summary>
        /// ログを初期化
        /// </summary>
        public static void CrearLogData()
        {
            logList.Clear();
        }

        /// <summary>
        /// ログメッセージを追加(改行は呼び出し元で付ける)
        /// </summary>
        /// <param name="msg">ログメッセージ</param>
        public static void AddLogMsg(string msg)
        {
            logList.Add(msg);
        }

        /// <summary>
        /// ログの件数を取得
        /// </summary>
        /// <returns>ログの件数</returns>
        public static int GetLogCnt()
        {
            return logList.Count;
        }

        /// <summary>
        /// ログの有無を取得
        /// </summary>
        /// <returns>true：ログあり false：ログなし</returns>
        public static bool ExistLogData()
        {
            return logList.Count > 0;
        }

        /// <summary>
        /// 全てのログメッセージを追加した順に連結して取得
        /// </summary>
        /// <returns>ログメッセージ</returns>
        public static string GetLogMsg()
        {
            return string.Concat(logList);
        }
    }
}
