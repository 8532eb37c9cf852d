namespace AirConnectUtilityTool
{
    partial class Form_Main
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
            this.L_OutPath = new System.Windows.Forms.Label();
            this.TB_OutPath = new System.Windows.Forms.TextBox();
            this.BT_OutPath = new System.Windows.Forms.Button();
            this.BT_ConnectSetting = new System.Windows.Forms.Button();
            this.L_ConnectSetting = new System.Windows.Forms.Label();
            this.BT_Address = new System.Windows.Forms.Button();
            this.TB_Address = new System.Windows.Forms.TextBox();
            this.L_Address = new System.Windows.Forms.Label();
            this.BT_Create = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ヘルプhToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ver001ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // L_OutPath
            // 
            this.L_OutPath.AutoSize = true;
            this.L_OutPath.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_OutPath.Location = new System.Drawing.Point(16, 145);
            this.L_OutPath.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.L_OutPath.Name = "L_OutPath";
            this.L_OutPath.Size = new System.Drawing.Size(112, 20);
            this.L_OutPath.TabIndex = 0;
            this.L_OutPath.Text = "出力先フォルダ :";
            this.L_OutPath.Click += new System.EventHandler(this.L_OutPath_Click);
            // 
            // TB_OutPath
            // 
            this.TB_OutPath.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_OutPath.Location = new System.Drawing.Point(130, 142);
            this.TB_OutPath.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.TB_OutPath.Name = "TB_OutPath";
            this.TB_OutPath.Size = new System.Drawing.Size(301, 26);
            this.TB_OutPath.TabIndex = 4;
            this.TB_OutPath.TextChanged += new System.EventHandler(this.TB_OutPath_TextChanged);
            // 
            // BT_OutPath
            // 
            this.BT_OutPath.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BT_OutPath.Location = new System.Drawing.Point(442, 141);
            this.BT_OutPath.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.BT_OutPath.Name = "BT_OutPath";
            this.BT_OutPath.Size = new System.Drawing.Size(56, 28);
            this.BT_OutPath.TabIndex = 5;
            this.BT_OutPath.Text = "参照";
            this.BT_OutPath.UseVisualStyleBackColor = true;
            this.BT_OutPath.Click += new System.EventHandler(this.BT_OutPath_Click);
            // 
            // BT_ConnectSetting
            // 
            this.BT_ConnectSetting.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BT_ConnectSetting.Location = new System.Drawing.Point(442, 62);
            this.BT_ConnectSetting.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.BT_ConnectSetting.Name = "BT_ConnectSetting";
            this.BT_ConnectSetting.Size = new System.Drawing.Size(56, 28);
            this.BT_ConnectSetting.TabIndex = 1;
            this.BT_ConnectSetting.Text = "設定";
            this.BT_ConnectSetting.UseVisualStyleBackColor = true;
            this.BT_ConnectSetting.Click += new System.EventHandler(this.BT_ConnectSetting_Click);
            // 
            // L_ConnectSetting
            // 
            this.L_ConnectSetting.AutoSize = true;
            this.L_ConnectSetting.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_ConnectSetting.Location = new System.Drawing.Point(16, 66);
            this.L_ConnectSetting.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.L_ConnectSetting.Name = "L_ConnectSetting";
            this.L_ConnectSetting.Size = new System.Drawing.Size(164, 20);
            this.L_ConnectSetting.TabIndex = 3;
            this.L_ConnectSetting.Text = "AVEVA Insight 接続設定";
            // 
            // BT_Address
            // 
            this.BT_Address.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BT_Address.Location = new System.Drawing.Point(442, 101);
            this.BT_Address.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.BT_Address.Name = "BT_Address";
            this.BT_Address.Size = new System.Drawing.Size(56, 28);
            this.BT_Address.TabIndex = 3;
            this.BT_Address.Text = "参照";
            this.BT_Address.UseVisualStyleBackColor = true;
            this.BT_Address.Click += new System.EventHandler(this.BT_Address_Click);
            // 
            // TB_Address
            // 
            this.TB_Address.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_Address.Location = new System.Drawing.Point(130, 102);
            this.TB_Address.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.TB_Address.Name = "TB_Address";
            this.TB_Address.Size = new System.Drawing.Size(301, 26);
            this.TB_Address.TabIndex = 2;
            // 
            // L_Address
            // 
            this.L_Address.AutoSize = true;
            this.L_Address.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Address.Location = new System.Drawing.Point(16, 105);
            this.L_Address.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.L_Address.Name = "L_Address";
            this.L_Address.Size = new System.Drawing.Size(110, 20);
            this.L_Address.TabIndex = 5;
            this.L_Address.Text = "アドレスファイル :";
            // 
            // BT_Create
            // 
            this.BT_Create.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BT_Create.Location = new System.Drawing.Point(374, 180);
            this.BT_Create.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.BT_Create.Name = "BT_Create";
            this.BT_Create.Size = new System.Drawing.Size(124, 28);
            this.BT_Create.TabIndex = 6;
            this.BT_Create.Text = "作成";
            this.BT_Create.UseVisualStyleBackColor = true;
            this.BT_Create.Click += new System.EventHandler(this.BT_Create_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ヘルプhToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(519, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ヘルプhToolStripMenuItem
            // 
            this.ヘルプhToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.バージョン情報ToolStripMenuItem});
            this.ヘルプhToolStripMenuItem.Name = "ヘルプhToolStripMenuItem";
            this.ヘルプhToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.ヘルプhToolStripMenuItem.Text = "ヘルプ(&h)";
            this.ヘルプhToolStripMenuItem.Click += new System.EventHandler(this.ヘルプhToolStripMenuItem_Click);
            // 
            // バージョン情報ToolStripMenuItem
            // 
            this.バージョン情報ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ver001ToolStripMenuItem});
            this.バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
            this.バージョン情報ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.バージョン情報ToolStripMenuItem.Text = "バージョン情報";
            // 
            // ver001ToolStripMenuItem
            // 
            this.ver001ToolStripMenuItem.Enabled = false;
            this.ver001ToolStripMenuItem.Name = "ver001ToolStripMenuItem";
            this.ver001ToolStripMenuItem.ShowShortcutKeys = false;
            this.ver001ToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.ver001ToolStripMenuItem.Text = "Ver 1.00.000";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::AirConnectUtilityTool.Properties.Resources.AirConnect_Resize;
            this.pictureBox1.Location = new System.Drawing.Point(0, 25);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(519, 32);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // Form_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 218);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.BT_Create);
            this.Controls.Add(this.BT_Address);
            this.Controls.Add(this.TB_Address);
            this.Controls.Add(this.L_Address);
            this.Controls.Add(this.BT_ConnectSetting);
            this.Controls.Add(this.L_ConnectSetting);
            this.Controls.Add(this.BT_OutPath);
            this.Controls.Add(this.TB_OutPath);
            this.Controls.Add(this.L_OutPath);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "Form_Main";
            this.Text = "Air Connect Utility Tool";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Main_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label L_OutPath;
        private System.Windows.Forms.TextBox TB_OutPath;
        private System.Windows.Forms.Button BT_OutPath;
        private System.Windows.Forms.Button BT_ConnectSetting;
        private System.Windows.Forms.Label L_ConnectSetting;
        private System.Windows.Forms.Button BT_Address;
        private System.Windows.Forms.TextBox TB_Address;
        private System.Windows.Forms.Label L_Address;
        private System.Windows.Forms.Button BT_Create;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ヘルプhToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョン情報ToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripMenuItem ver001ToolStripMenuItem;
    }
}
