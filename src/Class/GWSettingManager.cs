/*
 * Builds the gateway settings JSON by hand: the three connection keys come first, then the
 * prepared address map text if there is any, all inside one object.
 */
using System.Text;

namespace AirConnectUtilityTool.Class
{
    /// <summary>
    /// Gateway設定ファイルを作成する
    /// </summary>
    class GWSettingManager
    {
        /// <summary>
        /// Gateway設定ファイルの内容を作成
        /// </summary>
        /// <param name="gwSettingData">Gateway設定情報</param>
        /// <param name="addressData">ゲートウェイアドレスマップ(TargetDataManage.CreateGWAddressData)</param>
        /// <returns>Gateway設定ファイルの内容(JSON)</returns>
        public string CreateGWSettingFile(GWSettingData gwSettingData, string addressData)
        {
            var gwSettingStr = new StringBuilder();
            string indentString = "  ";

            gwSettingStr.Append("{\n");
            gwSettingStr.Append(indentString + "\"hmi_id\" : \"" + gwSettingData.hmi_id + "\",\n");
            gwSettingStr.Append(indentString + "\"ma_host\" : \"" + gwSettingData.ma_host + "\",\n");
            gwSettingStr.Append(indentString + "\"ma_token\" : \"" + gwSettingData.ma_token + "\"");

            // アドレスマップがある場合だけ区切りのカンマを付けて続ける
            if (addressData.Length > 0)
            {
                // The map text goes straight before the closing brace, so it must already be
                // complete key-value pairs without a trailing comma.
                gwSettingStr.Append(",\n" + addressData);
            }
            else
            {
                // With an empty map the output is an object holding only hmi_id, ma_host and
                // ma_token, which still parses as JSON.
                gwSettingStr.Append("\n");
            }

            gwSettingStr.Append("}");

            return gwSettingStr.ToString();
        }
    }
}
