using System;
using System.Windows.Forms;

namespace AirConnectUtilityTool
{
    public partial class FormSetting : Form
    {
        // 呼び出し元の画面
        public Form_Main formMain;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormSetting()
        {
            // 画面の宣言
            InitializeComponent();
        }

        /// <summary>
        /// OKボタンのクリック
        /// </summary>
        private void BT_OK_Click(object sender, EventArgs e)
        {
            // モーダル表示の画面は閉じても破棄されないため、入力値は次の表示まで残る
            this.Close();
        }

        /// <summary>
        /// 画面の入力値をGW設定情報に反映する
        /// </summary>
        public void GetGWSettingData()
        {
            // HMI ID
            formMain.gwSettingData.hmi_id = TB_HMIID.Text;
            // Server
            formMain.gwSettingData.ma_host = TB_Server.Text;
            // Token
            formMain.gwSettingData.ma_token = TB_Token.Text;
        }
    }
}
