/*
 * Tests that the settings dialog copies its three text boxes into the main form's gateway
 * settings. The forms run in a separate AppDomain whose base folder lets Form_Main find its config
 * file.
 */
using System;
using System.IO;
using Xunit;

namespace AirConnectUtilityTool.Tests
{
    /// <summary>
    /// 接続設定画面のテスト
    /// </summary>
    public class FormSettingTest
    {
        [Fact]
        public void GetGWSettingDataCopiesDialogBoxes()
        {
            // Mono では xunit が作る AppDomain の BaseDirectory の末尾に区切り文字が無く、Form_Main が
            // 「.exe.config」を見つけられない。末尾に区切り文字を付けた AppDomain で画面を作る。
            var setup = new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + Path.DirectorySeparatorChar,
                ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile
            };
            AppDomain domain = AppDomain.CreateDomain("FormSettingTest", null, setup);
            try
            {
                // FormRunner derives from MarshalByRefObject, so this returns a proxy and Run
                // executes inside the new domain. Only the returned string array crosses back.
                var runner = (FormRunner)domain.CreateInstanceAndUnwrap(typeof(FormRunner).Assembly.FullName, typeof(FormRunner).FullName);
                Assert.Equal(new[] { "HMI3", "server", "token" }, runner.Run());
            }
            finally
            {
                // Unloading in finally drops the domain and its forms even when the assertion
                // fails.
                AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// 別の AppDomain で Form_Main を作り、設定画面の入力値を GW設定情報に反映する
        /// </summary>
        public class FormRunner : MarshalByRefObject
        {
            public string[] Run()
            {
                using (var formMain = new Form_Main())
                {
                    // Controls[name] finds each text box by the Name set in the designer, because
                    // they are direct children of the dialog.
                    formMain.formSetting.Controls["TB_HMIID"].Text = "HMI3";
                    formMain.formSetting.Controls["TB_Server"].Text = "server";
                    formMain.formSetting.Controls["TB_Token"].Text = "token";

                    formMain.formSetting.GetGWSettingData();

                    return new[] { formMain.gwSettingData.hmi_id, formMain.gwSettingData.ma_host, formMain.gwSettingData.ma_token };
                }
            }
        }
    }
}
