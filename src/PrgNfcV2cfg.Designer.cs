namespace WindowsFormsApplication_TalraVio
{
    partial class PrgNfcV2cfg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lab_COM = new System.Windows.Forms.Label();
            this.cBox_COM = new System.Windows.Forms.ComboBox();
            this.bt_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lab_COM
            // 
            this.lab_COM.AutoSize = true;
            this.lab_COM.Font = new System.Drawing.Font("Arial Narrow", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_COM.Location = new System.Drawing.Point(20, 23);
            this.lab_COM.Name = "lab_COM";
            this.lab_COM.Text = "NFC Gen2 programmer port";
            // 
            // cBox_COM
            // 
            this.cBox_COM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cBox_COM.Location = new System.Drawing.Point(20, 50);
            this.cBox_COM.Name = "cBox_COM";
            this.cBox_COM.Size = new System.Drawing.Size(200, 24);
            this.cBox_COM.TabIndex = 0;
            // 
            // bt_OK
            // 
            this.bt_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_OK.Location = new System.Drawing.Point(230, 49);
            this.bt_OK.Name = "bt_OK";
            this.bt_OK.Size = new System.Drawing.Size(80, 27);
            this.bt_OK.TabIndex = 1;
            this.bt_OK.Text = "OK";
            this.bt_OK.UseVisualStyleBackColor = true;
            // 
            // PrgNfcV2cfg
            // 
            this.AcceptButton = this.bt_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 95);
            this.Controls.Add(this.lab_COM);
            this.Controls.Add(this.cBox_COM);
            this.Controls.Add(this.bt_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrgNfcV2cfg";
            this.ShowInTaskbar = false;
            this.Text = "NFC Gen2";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lab_COM;
        private System.Windows.Forms.ComboBox cBox_COM;
        private System.Windows.Forms.Button bt_OK;
    }
}
