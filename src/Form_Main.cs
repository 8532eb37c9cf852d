/*
 * Main window of the tool. The user picks an address list CSV and an output folder, edits
 * connection settings in a modal FormSetting, and then presses Create. Create has TargetDataManage
 * build cycle data from the CSV. Only if that succeeds does it call formSetting.GetGWSettingData,
 * read the shared gwSettingData, write one gateway config file under AirConnectGW\Update\GwConfig,
 * and write seven script files into a folder named after the HMI ID. Anything collected by
 * LogManage is written to ErrorLog.txt in the output folder. The two paths are restored from user
 * settings at construction and saved again on FormClosing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using AirConnectUtilityTool.Class;

namespace AirConnectUtilityTool
{
    public partial class Form_Main : Form
    {
        // 出力ファイル名
        /// <summary>
        /// These strings are compared exactly, case included, against gwSettingData.hmi_id in the
        /// switch below, and they also name the per-panel script folder.
        /// </summary>
        private const string HMI1 = "HMI1";
        private const string HMI2 = "HMI2";
        private const string HMI3 = "HMI3";
        private const string HMI4 = "HMI4";
        /// <summary>
        /// One script file per schedule: the event script plus the periods 1, 5, 10, 15, 30 and 60.
        /// All seven go into the same per-HMI subfolder.
        /// </summary>
        private const string FILENAME_EVENT = "DScript_EVENT.txt";      // イベント型スクリプトDスクリプトファイル名
        private const string FILENAME_CYCLE1 = "DScript_Cycle1.txt";    // 周期型スクリプトDスクリプトファイル名
        private const string FILENAME_CYCLE5 = "DScript_Cycle5.txt";    // 周期型スクリプトDスクリプトファイル名
        private const string FILENAME_CYCLE10 = "DScript_Cycle10.txt";    // 周期型スクリプトDスクリプトファイル名
        private const string FILENAME_CYCLE15 = "DScript_Cycle15.txt";    // 周期型スクリプトDスクリプトファイル名
        private const string FILENAME_CYCLE30 = "DScript_Cycle30.txt";    // 周期型スクリプトDスクリプトファイル名
        private const string FILENAME_CYCLE60 = "DScript_Cycle60.txt";    // 周期型スクリプトDスクリプトファイル名
        /// <summary>
        /// The HMI ID picks one of these four names. All four configs share the GwConfig folder, so
        /// each panel's file sits beside the others there, while its scripts go to separate
        /// folders.
        /// </summary>
        private const string FILENAME_GW_SETTING_HMI1 = "acgw_1.conf";   // 用Gateway設定ファイル名
        private const string FILENAME_GW_SETTING_HMI2 = "acgw_2.conf";   // 用Gateway設定ファイル名
        private const string FILENAME_GW_SETTING_HMI3 = "acgw_3.conf";   // 用Gateway設定ファイル名
        private const string FILENAME_GW_SETTING_HMI4 = "acgw_4.conf";   // 用Gateway設定ファイル名
        /// <summary>
        /// Written directly under the output folder rather than under an HMI subfolder, so the
        /// error log can be created even when the HMI ID is rejected.
        /// </summary>
        private const string FILENAME_ERROR = "ErrorLog.txt";           // エラーログファイル名
        private const string INTERNAL_ADDRESS = "#INTERNAL";            // 内部のアドレス

        // Formの宣言
        public FormSetting formSetting;
        // 各種クラスの宣言
        public GWSettingData gwSettingData;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Form_Main()
        {
            // The window is built only when the .config file sits next to the executable. The path
            // is plain concatenation, which relies on BaseDirectory ending in a separator. In the
            // else branch InitializeComponent never runs, so no control or field on this form is
            // created.
            if (System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + "AirConnectUtilityTool.exe.config"))
            {
                // 画面の宣言
                InitializeComponent();
                // Together with the FixedSingle border set in the designer, this keeps the window
                // at its designed size.
                MaximizeBox = false;

                // 各クラスの宣言
                gwSettingData = new GWSettingData();

                // 各フォームの初期化
                formSetting = new FormSetting();
                // Gives the settings form a way back to this form. The single FormSetting instance
                // is created once here and reused by every press of the settings button, so its
                // inputs carry over between openings.
                formSetting.formMain = this;

                // 各画面の初期表示設定
                this.ActiveControl = BT_ConnectSetting;

                // アプリケーションのユーザー設定プロパティの内容を復元する
                AirConnectUtilityTool.Properties.Settings.Default.Reload();

                // アドレスリスト
                TB_Address.Text = AirConnectUtilityTool.Properties.Settings.Default.AddressListPath.ToString();

                // 出力先フォルダ
                TB_OutPath.Text = AirConnectUtilityTool.Properties.Settings.Default.OutPutPath.ToString();
            }
            else
            {
                ////////// 「.exe.config」ファイルが存在しない場合の処理
                MessageBox.Show(String.Format("「AirConnectUtilityTool.exe.config」ファイルが存在しません。\nEXEと同じ位置にファイルを置いてください。"), "エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // 画面終了
                this.Close();
            }
        }

        /// <summary>
        /// 出力フォルダラベルのクリック
        /// </summary>
        private void L_OutPath_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 出力フォルダテキスト変更
        /// </summary>
        private void TB_OutPath_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 出力フォルダ参照ボタンのクリック
        /// </summary>
        private void BT_OutPath_Click(object sender, EventArgs e)
        {
            // フォルダダイアログ
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            // ルートフォルダの指定
            fbd.RootFolder = Environment.SpecialFolder.MyComputer;

            // 元のパスが指定されていれば、最初に表示するフォルダを
            // 指定する（指定しない場合、ルートフォルダになる）
            if (BT_OutPath.Text != ""){
                // Starts the dialog at the folder already entered for output, so browsing begins
                // from the current choice.
                fbd.SelectedPath = TB_OutPath.Text;
            }
            // ダイアログの説明文を指定する
            fbd.Description = "作成するファイルの出力先を選択してください。";
            // 新しいフォルダを作成するボタンの表示を指定する
            fbd.ShowNewFolderButton = true;

            // Passing this as owner keeps the dialog modal over the main window. If the user
            // cancels, the text box keeps its old value.
            if (fbd.ShowDialog(this) == DialogResult.OK)
            {
                // 選択したディレクトリを出力先フォルダのテキストボックスに反映する
                TB_OutPath.Text = fbd.SelectedPath;
            }

            //不要になった時点で呼び出しリソースを解放(オブジェクトの破棄)
            fbd.Dispose();
        }

        /// <summary>
        /// アドレスファイルテキスト参照ボタンのクリック
        /// </summary>
        private void BT_Address_Click(object sender, EventArgs e)
        {
            // ファイル選択ダイアログ
            OpenFileDialog ofd = new OpenFileDialog();
            // 初期表示パスを指定
            ofd.InitialDirectory = TB_Address.Text;
            // フィルタを指定（csvのみ）
            ofd.Filter = "CSVファイル(*.csv)|*.csv";
            // フィルタの初期選択を指定
            ofd.FilterIndex = 1;
            // タイトル
            ofd.Title = "アドレスリストCSVファイルを選択してください。";

            // ダイアログを表示
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // 選択したファイルパスをアドレスファイルのテキストボックスに反映する
                TB_Address.Text = ofd.FileName;
            }

            // 不要になった時点で呼び出しリソースを解放(オブジェクトの破棄)
            ofd.Dispose();
        }

        /// <summary>
        /// 作成ボタンのクリック
        /// </summary>
        private void BT_Create_Click(object sender, EventArgs e)
        {
            // スクリプト生成用のクラスの初期化
            TargetDataManage targetDataManage = new TargetDataManage();
            // GW設定ファイル管理用クラスの初期化
            GWSettingManager gWSettingManager = new GWSettingManager();

            // アドレスリストの実行
            // 対象PVデータを作成
            if (targetDataManage.CreateCycleData(TB_Address.Text))
            {
                ////////////// GW設定ファイルの作成
                // フォームからGW設定情報を取得
                formSetting.GetGWSettingData();
                // GW設定ファイルの作成
                String GWSettingFileStr = gWSettingManager.CreateGWSettingFile(gwSettingData, targetDataManage.CreateGWAddressData());

                // Server設定が無ければ、エラー
                if (gwSettingData.ma_host == "")
                {
                    // A missing server is only logged. Processing continues and the config and
                    // scripts are still written; the user learns of the problem from the error-log
                    // message at the end.
                    LogManage.AddLogMsg(String.Format("Error  : Serverが設定されていません。\n"));
                }

                // Token設定が無ければ、エラー
                if (gwSettingData.ma_token == "")
                {
                    // As with the server, an empty token does not stop file creation. It only adds
                    // one entry to the log count.
                    LogManage.AddLogMsg(String.Format("Error  : Tokenが設定されていません。\n"));
                }


                // HMIIDの判定
                String HMIId;
                // Any value other than HMI1 to HMI4 writes neither the config file nor the
                // scripts, and no completion message appears.
                switch (gwSettingData.hmi_id)
                {
                    case HMI1:
                        // HMI1の場合
                        FileManage.FileWrite(GWSettingFileStr, TB_OutPath.Text + @"\AirConnectGW\Update\GwConfig\" + FILENAME_GW_SETTING_HMI1);
                        // HMIId also names the script subfolder. For example, HMI2 leads to
                        // OutPath\HMI2\DScript_Cycle5.txt and
                        // OutPath\AirConnectGW\Update\GwConfig\acgw_2.conf.
                        HMIId = HMI1;
                        break;
                    case HMI2:
                        // HMI2の場合
                        FileManage.FileWrite(GWSettingFileStr, TB_OutPath.Text + @"\AirConnectGW\Update\GwConfig\" + FILENAME_GW_SETTING_HMI2);
                        HMIId = HMI2;
                        break;
                    case HMI3:
                        // HMI3の場合
                        FileManage.FileWrite(GWSettingFileStr, TB_OutPath.Text + @"\AirConnectGW\Update\GwConfig\" + FILENAME_GW_SETTING_HMI3);
                        HMIId = HMI3;
                        break;
                    case HMI4:
                        // HMI4の場合
                        FileManage.FileWrite(GWSettingFileStr, TB_OutPath.Text + @"\AirConnectGW\Update\GwConfig\" + FILENAME_GW_SETTING_HMI4);
                        HMIId = HMI4;
                        break;
                    default:
                        // エラー
                        LogManage.AddLogMsg(String.Format("Error  : HMI IDに「{0}」は設定できません。\n", gwSettingData.hmi_id));
                        // The empty string marks a rejected ID for the check below. For example,
                        // "hmi1" in lower case lands here, and no script or config file is
                        // written.
                        HMIId = "";
                        break;
                }

                // All seven scripts and the completion message depend on a recognised HMI ID. The
                // gateway config built above is simply discarded when the ID is rejected.
                if (HMIId != "")
                {
                    ////////////// Dスクリプトの作成 7本
                    // イベント型スクリプト
                    FileManage.FileWrite(targetDataManage.GetCycle0Script(), TB_OutPath.Text + @"\" + HMIId + @"\" + FILENAME_EVENT);
                    // 周期(1)型スクリプト
                    FileManage.FileWrite(targetDataManage.GetCycle1Script(), TB_OutPath.Text + @"\" + HMIId + @"\" + FILENAME_CYCLE1);
                    // 周期(5)型スクリプト
                    FileManage.FileWrite(targetDataManage.GetCycle5Script(), TB_OutPath.Text + @"\" + HMIId + @"\" + FILENAME_CYCLE5);
                    // 周期(10)型スクリプト
                    FileManage.FileWrite(targetDataManage.GetCycle10Script(), TB_OutPath.Text + @"\" + HMIId + @"\" + FILENAME_CYCLE10);
                    ////////////// 周期(15)型スクリプト
                    FileManage.FileWrite(targetDataManage.GetCycle15Script(), TB_OutPath.Text + @"\" + HMIId + @"\" + FILENAME_CYCLE15);
                    // 周期(30)型スクリプト
                    FileManage.FileWrite(targetDataManage.GetCycle30Script(), TB_OutPath.Text + @"\" + HMIId + @"\" + FILENAME_CYCLE30);
                    // 周期(60)型スクリプト
                    FileManage.FileWrite(targetDataManage.GetCycle60Script(), TB_OutPath.Text + @"\" + HMIId + @"\" + FILENAME_CYCLE60);

                    // 作成完了メッセージ
                    MessageBox.Show(String.Format("DスクリプトとGateway用の設定ファイルを下記の場所に作成しました。\n{1}", LogManage.GetLogCnt(), TB_OutPath.Text), "作成完了", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            // エラーログファイルを作成する
            if (LogManage.ExistLogData())
            {
                // エラーログファイルの作成
                FileManage.FileWrite(LogManage.GetLogMsg(), TB_OutPath.Text + @"\" + FILENAME_ERROR);
                // This runs whether or not CreateCycleData succeeded, so it can appear alone or
                // right after the completion message. The count is whatever LogManage holds at
                // this point, which includes the server, token and HMI ID entries added above.
                MessageBox.Show(String.Format("アドレスリストの内容に{0}件のエラーがありました。\n詳細はログファイルをご確認ください。\n{1}", LogManage.GetLogCnt(), (TB_OutPath.Text + @"\" + FILENAME_ERROR)), "エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// This handler has no body; the version submenu beneath this item is opened by the menu
        /// strip itself.
        /// </summary>
        private void ヘルプhToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 接続設定ボタンのクリック
        /// </summary>
        private void BT_ConnectSetting_Click(object sender, EventArgs e)
        {
            // 画面に入力不可を設定
            this.Enabled = false;
            // 設定画面を別窓表示
            formSetting.ShowDialog();
            // 画面入力可に設定
            this.Enabled = true;
        }
        
        /// <summary>
        /// 画面上のアドレスファイル設定をexeと同じディレクトリに保存する
        /// </summary>
        private void Form_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // アドレスリスト
            AirConnectUtilityTool.Properties.Settings.Default.AddressListPath = this.TB_Address.Text;

            // 出力先フォルダ
            AirConnectUtilityTool.Properties.Settings.Default.OutPutPath = this.TB_OutPath.Text;

            // アプリケーションのユーザー設定プロパティの内容を保存する
            AirConnectUtilityTool.Properties.Settings.Default.Save();
        }
    }
}
