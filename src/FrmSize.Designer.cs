namespace NorviNo
{
    partial class FrmSize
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.NumRow = new System.Windows.Forms.NumericUpDown();
            this.NumCol = new System.Windows.Forms.NumericUpDown();
            this.BtnOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.NumRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumCol)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Squares per row:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Squares per column:";
            // 
            // NumRow
            // 
            this.NumRow.Location = new System.Drawing.Point(130, 12);
            this.NumRow.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumRow.Name = "NumRow";
            this.NumRow.Size = new System.Drawing.Size(60, 20);
            this.NumRow.TabIndex = 1;
            this.NumRow.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // NumCol
            // 
            this.NumCol.Location = new System.Drawing.Point(130, 38);
            this.NumCol.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumCol.Name = "NumCol";
            this.NumCol.Size = new System.Drawing.Size(60, 20);
            this.NumCol.TabIndex = 3;
            this.NumCol.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // BtnOk
            // 
            this.BtnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOk.Location = new System.Drawing.Point(115, 68);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(75, 23);
            this.BtnOk.TabIndex = 4;
            this.BtnOk.Text = "OK";
            this.BtnOk.UseVisualStyleBackColor = true;
            this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // FrmSize
            // 
            this.AcceptButton = this.BtnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(204, 103);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.NumCol);
            this.Controls.Add(this.NumRow);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSize";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New";
            ((System.ComponentModel.ISupportInitialize)(this.NumRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumCol)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown NumRow;
        private System.Windows.Forms.NumericUpDown NumCol;
        private System.Windows.Forms.Button BtnOk;
    }
}
