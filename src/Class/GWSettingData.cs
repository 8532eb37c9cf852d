/*
 * Holds the three connection values from the settings dialog, which GWSettingManager writes into
 * the gateway JSON.
 */
namespace AirConnectUtilityTool.Class
{
    /// <summary>
    /// Gateway設定情報(接続設定画面で入力した値)
    /// </summary>
    public class GWSettingData
    {
        public string hmi_id { get; set; }
        public string ma_host { get; set; }
        public string ma_token { get; set; }

        public GWSettingData()
        {
            hmi_id = "";
            ma_host = "";
            ma_token = "";
        }
    }
}
