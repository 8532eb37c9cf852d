namespace AirConnectUtilityTool
{
    partial class FormSetting
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.L_HMIID = new System.Windows.Forms.Label();
            this.TB_HMIID = new System.Windows.Forms.TextBox();
            this.L_Server = new System.Windows.Forms.Label();
            this.TB_Server = new System.Windows.Forms.TextBox();
            this.L_Token = new System.Windows.Forms.Label();
            this.TB_Token = new System.Windows.Forms.TextBox();
            this.BT_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // L_HMIID
            // 
            this.L_HMIID.AutoSize = true;
            this.L_HMIID.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_HMIID.Location = new System.Drawing.Point(16, 23);
            this.L_HMIID.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.L_HMIID.Name = "L_HMIID";
            this.L_HMIID.Size = new System.Drawing.Size(60, 20);
            this.L_HMIID.TabIndex = 0;
            this.L_HMIID.Text = "HMI ID :";
            // 
            // TB_HMIID
            // 
            this.TB_HMIID.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_HMIID.Location = new System.Drawing.Point(90, 20);
            this.TB_HMIID.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.TB_HMIID.Name = "TB_HMIID";
            this.TB_HMIID.Size = new System.Drawing.Size(270, 26);
            this.TB_HMIID.TabIndex = 1;
            // 
            // L_Server
            // 
            this.L_Server.AutoSize = true;
            this.L_Server.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Server.Location = new System.Drawing.Point(16, 63);
            this.L_Server.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.L_Server.Name = "L_Server";
            this.L_Server.Size = new System.Drawing.Size(60, 20);
            this.L_Server.TabIndex = 2;
            this.L_Server.Text = "Server :";
            // 
            // TB_Server
            // 
            this.TB_Server.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_Server.Location = new System.Drawing.Point(90, 60);
            this.TB_Server.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.TB_Server.Name = "TB_Server";
            this.TB_Server.Size = new System.Drawing.Size(270, 26);
            this.TB_Server.TabIndex = 3;
            // 
            // L_Token
            // 
            this.L_Token.AutoSize = true;
            this.L_Token.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Token.Location = new System.Drawing.Point(16, 103);
            this.L_Token.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.L_Token.Name = "L_Token";
            this.L_Token.Size = new System.Drawing.Size(60, 20);
            this.L_Token.TabIndex = 4;
            this.L_Token.Text = "Token :";
            // 
            // TB_Token
            // 
            this.TB_Token.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_Token.Location = new System.Drawing.Point(90, 100);
            this.TB_Token.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.TB_Token.Name = "TB_Token";
            this.TB_Token.Size = new System.Drawing.Size(270, 26);
            this.TB_Token.TabIndex = 5;
            // 
            // BT_OK
            // 
            this.BT_OK.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BT_OK.Location = new System.Drawing.Point(304, 140);
            this.BT_OK.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.BT_OK.Name = "BT_OK";
            this.BT_OK.Size = new System.Drawing.Size(56, 28);
            this.BT_OK.TabIndex = 6;
            this.BT_OK.Text = "OK";
            this.BT_OK.UseVisualStyleBackColor = true;
            this.BT_OK.Click += new System.EventHandler(this.BT_OK_Click);
            // 
            // FormSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 180);
            this.Controls.Add(this.BT_OK);
            this.Controls.Add(this.TB_HMIID);
            this.Controls.Add(this.L_HMIID);
            this.Controls.Add(this.TB_Server);
            this.Controls.Add(this.L_Server);
            this.Controls.Add(this.TB_Token);
            this.Controls.Add(this.L_Token);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.MaximizeBox = false;
            this.Name = "FormSetting";
            this.Text = "AVEVA Insight 接続設定";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label L_HMIID;
        private System.Windows.Forms.TextBox TB_HMIID;
        private System.Windows.Forms.Label L_Server;
        private System.Windows.Forms.TextBox TB_Server;
        private System.Windows.Forms.Label L_Token;
        private System.Windows.Forms.TextBox TB_Token;
        private System.Windows.Forms.Button BT_OK;
    }
}
