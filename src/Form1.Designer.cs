namespace NorviNo
{
    partial class Form1
    {
        /// Required designer variable.
        private System.ComponentModel.IContainer components = null;

        /// Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.TxtSymbol = new System.Windows.Forms.TextBox();
            this.BtnIcon = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.intoClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToHtmlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.passToPremiumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.PBCurEmo = new System.Windows.Forms.PictureBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.button1 = new System.Windows.Forms.Button();
            this.txtBox_DataToPass = new System.Windows.Forms.TextBox();
            this.richTextBox1 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.PBTool = new System.Windows.Forms.PictureBox();
            this.PbMain = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBCurEmo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBTool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbMain)).BeginInit();
            this.SuspendLayout();
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.BackColor = System.Drawing.Color.MidnightBlue;
            this.numericUpDown1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown1.ForeColor = System.Drawing.Color.White;
            this.numericUpDown1.Location = new System.Drawing.Point(12, 32);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(40, 26);
            this.numericUpDown1.TabIndex = 1;
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // TxtSymbol
            // 
            this.TxtSymbol.BackColor = System.Drawing.Color.Ivory;
            this.TxtSymbol.Location = new System.Drawing.Point(58, 35);
            this.TxtSymbol.Name = "TxtSymbol";
            this.TxtSymbol.Size = new System.Drawing.Size(48, 20);
            this.TxtSymbol.TabIndex = 2;
            this.TxtSymbol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // BtnIcon
            // 
            this.BtnIcon.Location = new System.Drawing.Point(12, 66);
            this.BtnIcon.Name = "BtnIcon";
            this.BtnIcon.Size = new System.Drawing.Size(49, 21);
            this.BtnIcon.TabIndex = 5;
            this.BtnIcon.Text = "button1";
            this.BtnIcon.UseVisualStyleBackColor = true;
            this.BtnIcon.Visible = false;
            this.BtnIcon.Click += new System.EventHandler(this.BtnIcon_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.LightBlue;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(775, 24);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.intoClipboardToolStripMenuItem,
            this.openFileToolStripMenuItem,
            this.saveToFileToolStripMenuItem,
            this.saveToImageToolStripMenuItem,
            this.exportToHtmlToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Image = global::NorviNo.Properties.Resources._1306139711_New_document;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // intoClipboardToolStripMenuItem
            // 
            this.intoClipboardToolStripMenuItem.Image = global::NorviNo.Properties.Resources._1306139764_klipper;
            this.intoClipboardToolStripMenuItem.Name = "intoClipboardToolStripMenuItem";
            this.intoClipboardToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.intoClipboardToolStripMenuItem.Text = "Into Clipboard";
            this.intoClipboardToolStripMenuItem.Click += new System.EventHandler(this.intoClipboardToolStripMenuItem_Click);
            // 
            // openFileToolStripMenuItem
            // 
            this.openFileToolStripMenuItem.Image = global::NorviNo.Properties.Resources._1306139800_decrypted;
            this.openFileToolStripMenuItem.Name = "openFileToolStripMenuItem";
            this.openFileToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.openFileToolStripMenuItem.Text = "Open File";
            this.openFileToolStripMenuItem.Click += new System.EventHandler(this.openFileToolStripMenuItem_Click);
            // 
            // saveToFileToolStripMenuItem
            // 
            this.saveToFileToolStripMenuItem.Image = global::NorviNo.Properties.Resources._1306139616_filesaveas;
            this.saveToFileToolStripMenuItem.Name = "saveToFileToolStripMenuItem";
            this.saveToFileToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.saveToFileToolStripMenuItem.Text = "Save To File";
            this.saveToFileToolStripMenuItem.Click += new System.EventHandler(this.saveToFileToolStripMenuItem_Click);
            // 
            // saveToImageToolStripMenuItem
            // 
            this.saveToImageToolStripMenuItem.Image = global::NorviNo.Properties.Resources._1306139616_filesaveas;
            this.saveToImageToolStripMenuItem.Name = "saveToImageToolStripMenuItem";
            this.saveToImageToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.saveToImageToolStripMenuItem.Text = "Save To Image";
            this.saveToImageToolStripMenuItem.Click += new System.EventHandler(this.saveToImageToolStripMenuItem_Click);
            // 
            // exportToHtmlToolStripMenuItem
            // 
            this.exportToHtmlToolStripMenuItem.Image = global::NorviNo.Properties.Resources._1306139860_text_html;
            this.exportToHtmlToolStripMenuItem.Name = "exportToHtmlToolStripMenuItem";
            this.exportToHtmlToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.exportToHtmlToolStripMenuItem.Text = "Export to Html";
            this.exportToHtmlToolStripMenuItem.Click += new System.EventHandler(this.exportToHtmlToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.passToPremiumToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // passToPremiumToolStripMenuItem
            // 
            this.passToPremiumToolStripMenuItem.Image = global::NorviNo.Properties.Resources._1306258461_premium;
            this.passToPremiumToolStripMenuItem.Name = "passToPremiumToolStripMenuItem";
            this.passToPremiumToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.passToPremiumToolStripMenuItem.Text = "Pass to Premium";
            this.passToPremiumToolStripMenuItem.Click += new System.EventHandler(this.passToPremiumToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = global::NorviNo.Properties.Resources._1306141415_information2;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // PBCurEmo
            // 
            this.PBCurEmo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBCurEmo.Image = global::NorviNo.Properties.Resources._100;
            this.PBCurEmo.Location = new System.Drawing.Point(114, 35);
            this.PBCurEmo.Name = "PBCurEmo";
            this.PBCurEmo.Size = new System.Drawing.Size(49, 43);
            this.PBCurEmo.TabIndex = 0;
            this.PBCurEmo.TabStop = false;
            this.toolTip1.SetToolTip(this.PBCurEmo, "Click to set as Default Background Image   <*Double Click and Fill all Area **>");
            this.PBCurEmo.DoubleClick += new System.EventHandler(this.PBCurEmo_DoubleClick);
            this.PBCurEmo.Click += new System.EventHandler(this.PBCurEmo_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 542);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(775, 22);
            this.statusStrip1.TabIndex = 7;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(109, 85);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(54, 12);
            this.button1.TabIndex = 8;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtBox_DataToPass
            // 
            this.txtBox_DataToPass.Location = new System.Drawing.Point(484, 101);
            this.txtBox_DataToPass.Multiline = true;
            this.txtBox_DataToPass.Name = "txtBox_DataToPass";
            this.txtBox_DataToPass.Size = new System.Drawing.Size(218, 101);
            this.txtBox_DataToPass.TabIndex = 10;
            this.txtBox_DataToPass.Visible = false;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(484, 220);
            this.richTextBox1.Multiline = true;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(218, 144);
            this.richTextBox1.TabIndex = 11;
            this.richTextBox1.Visible = false;
            // 
            // button2
            // 
            this.button2.AutoEllipsis = true;
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.Red;
            this.button2.Image = global::NorviNo.Properties.Resources._1306158384_publish;
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Location = new System.Drawing.Point(12, 62);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(96, 35);
            this.button2.TabIndex = 9;
            this.button2.Text = "Publish";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // PBTool
            // 
            this.PBTool.BackColor = System.Drawing.Color.LightGray;
            this.PBTool.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBTool.Location = new System.Drawing.Point(168, 32);
            this.PBTool.Name = "PBTool";
            this.PBTool.Size = new System.Drawing.Size(600, 61);
            this.PBTool.TabIndex = 4;
            this.PBTool.TabStop = false;
            this.PBTool.Paint += new System.Windows.Forms.PaintEventHandler(this.PBTool_Paint);
            this.PBTool.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PBTool_MouseDown);
            // 
            // PbMain
            // 
            this.PbMain.BackColor = System.Drawing.Color.LightGray;
            this.PbMain.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PbMain.Location = new System.Drawing.Point(12, 103);
            this.PbMain.Name = "PbMain";
            this.PbMain.Size = new System.Drawing.Size(380, 285);
            this.PbMain.TabIndex = 3;
            this.PbMain.TabStop = false;
            this.PbMain.Paint += new System.Windows.Forms.PaintEventHandler(this.PbMain_Paint);
            this.PbMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PbMain_MouseDown);
            this.PbMain.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PbMain_MouseMove);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(775, 564);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.txtBox_DataToPass);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.BtnIcon);
            this.Controls.Add(this.PBTool);
            this.Controls.Add(this.PbMain);
            this.Controls.Add(this.TxtSymbol);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.PBCurEmo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(783, 591);
            this.Name = "Form1";
            this.Text = "Emoticon Art Editor";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBCurEmo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBTool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox PBCurEmo;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.TextBox TxtSymbol;
        private System.Windows.Forms.PictureBox PbMain;
        private System.Windows.Forms.PictureBox PBTool;
        private System.Windows.Forms.Button BtnIcon;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem intoClipboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolStripMenuItem exportToHtmlToolStripMenuItem;
        private System.Windows.Forms.Button button2;

        private System.Windows.Forms.TextBox txtBox_DataToPass;
        private System.Windows.Forms.TextBox richTextBox1;
        private System.Windows.Forms.ToolStripMenuItem passToPremiumToolStripMenuItem;
    }
}
