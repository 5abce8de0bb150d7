using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FormHelp2
    {
        private Color originalBorderColor = Color.Transparent;
        private Color highlightBorderColor = Color.Red;
        private int borderWidth = 5;


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PictureBox pBox_NFC_v1;
        private PictureBox pBox_NFC_v2;
        private PictureBox pBox_CBL;
        private Label label2;
        private Label label1;
        private Label lab_Fw_Rev;
        private Label label3;
        private PictureBox pBox_CPR30;
        private Label label4;
        private PictureBox pBox_Logo;



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHelp2));
            this.pBox_NFC_v1 = new System.Windows.Forms.PictureBox();
            this.pBox_NFC_v2 = new System.Windows.Forms.PictureBox();
            this.pBox_CBL = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lab_Fw_Rev = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pBox_CPR30 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pBox_Logo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_NFC_v1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_NFC_v2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_CBL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_CPR30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Logo)).BeginInit();
            this.SuspendLayout();
            // 
            // pBox_NFC_v1
            // 
            this.pBox_NFC_v1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pBox_NFC_v1.BackgroundImage")));
            this.pBox_NFC_v1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pBox_NFC_v1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBox_NFC_v1.Location = new System.Drawing.Point(125, 129);
            this.pBox_NFC_v1.Margin = new System.Windows.Forms.Padding(4);
            this.pBox_NFC_v1.Name = "pBox_NFC_v1";
            this.pBox_NFC_v1.Size = new System.Drawing.Size(293, 219);
            this.pBox_NFC_v1.TabIndex = 23;
            this.pBox_NFC_v1.TabStop = false;
            this.pBox_NFC_v1.Click += new System.EventHandler(this.pBox_NFC_v1_Click);
            this.pBox_NFC_v1.MouseEnter += new System.EventHandler(this.pBox_NFC_v1_MouseEnter);
            this.pBox_NFC_v1.MouseLeave += new System.EventHandler(this.pBox_NFC_v1_MouseLeave);
            this.pBox_NFC_v1.Paint += new PaintEventHandler(pBox_NFC_v1_Paint);
            // 
            // pBox_NFC_v2
            // 
            this.pBox_NFC_v2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pBox_NFC_v2.BackgroundImage")));
            this.pBox_NFC_v2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pBox_NFC_v2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBox_NFC_v2.Location = new System.Drawing.Point(419, 129);
            this.pBox_NFC_v2.Margin = new System.Windows.Forms.Padding(4);
            this.pBox_NFC_v2.Name = "pBox_NFC_v2";
            this.pBox_NFC_v2.Size = new System.Drawing.Size(293, 219);
            this.pBox_NFC_v2.TabIndex = 24;
            this.pBox_NFC_v2.TabStop = false;
            this.pBox_NFC_v2.Click += new System.EventHandler(this.pBox_NFC_v2_Click);
            this.pBox_NFC_v2.MouseEnter += new System.EventHandler(this.pBox_NFC_v2_MouseEnter);
            this.pBox_NFC_v2.MouseLeave += new System.EventHandler(this.pBox_NFC_v2_MouseLeave);
            this.pBox_NFC_v2.Paint += new PaintEventHandler(pBox_NFC_v2_Paint);
            // 
            // pBox_CBL
            // 
            this.pBox_CBL.BackgroundImage = global::WindowsFormsApplication_TalraVio.Properties.Resources.CBL_PRG;
            this.pBox_CBL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pBox_CBL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBox_CBL.Location = new System.Drawing.Point(1005, 129);
            this.pBox_CBL.Margin = new System.Windows.Forms.Padding(4);
            this.pBox_CBL.Name = "pBox_CBL";
            this.pBox_CBL.Size = new System.Drawing.Size(293, 219);
            this.pBox_CBL.TabIndex = 27;
            this.pBox_CBL.TabStop = false;
            this.pBox_CBL.Click += new System.EventHandler(this.pBox_CBL_Click);
            this.pBox_CBL.MouseEnter += new System.EventHandler(this.pBox_CBL_MouseEnter);
            this.pBox_CBL.MouseLeave += new System.EventHandler(this.pBox_CBL_MouseLeave);
            this.pBox_CBL.Paint += new PaintEventHandler(pBox_CBL_Paint);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(1005, 348);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(293, 25);
            this.label2.TabIndex = 83;
            this.label2.Text = "Cable Programmer";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.Visible = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(419, 348);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(293, 25);
            this.label1.TabIndex = 82;
            this.label1.Text = "NFC Programmer Gen2";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Visible = false;
            // 
            // lab_Fw_Rev
            // 
            this.lab_Fw_Rev.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Fw_Rev.Location = new System.Drawing.Point(125, 348);
            this.lab_Fw_Rev.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Fw_Rev.Name = "lab_Fw_Rev";
            this.lab_Fw_Rev.Size = new System.Drawing.Size(293, 25);
            this.lab_Fw_Rev.TabIndex = 81;
            this.lab_Fw_Rev.Text = "NFC Programmer Gen1";
            this.lab_Fw_Rev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_Fw_Rev.Visible = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial Narrow", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(523, 85);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(372, 40);
            this.label3.TabIndex = 84;
            this.label3.Text = "Please Select Programmer";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pBox_CPR30
            // 
            this.pBox_CPR30.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pBox_CPR30.BackgroundImage")));
            this.pBox_CPR30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pBox_CPR30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBox_CPR30.Location = new System.Drawing.Point(712, 129);
            this.pBox_CPR30.Margin = new System.Windows.Forms.Padding(4);
            this.pBox_CPR30.Name = "pBox_CPR30";
            this.pBox_CPR30.Size = new System.Drawing.Size(293, 219);
            this.pBox_CPR30.TabIndex = 85;
            this.pBox_CPR30.TabStop = false;
            this.pBox_CPR30.Click += new System.EventHandler(this.pBox_CPR30_Click);
            this.pBox_CPR30.MouseEnter += new System.EventHandler(this.pBox_CPR30_MouseEnter);
            this.pBox_CPR30.MouseLeave += new System.EventHandler(this.pBox_CPR30_MouseLeave);
            this.pBox_CPR30.Paint += new PaintEventHandler(pBox_CPR30_Paint);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(561, 348);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(293, 25);
            this.label4.TabIndex = 86;
            this.label4.Text = "NFC Programmer FEIG";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.Visible = false;
            // 
            // pBox_Logo
            // 
            this.pBox_Logo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pBox_Logo.BackColor = System.Drawing.Color.White;
            this.pBox_Logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pBox_Logo.BackgroundImage")));
            this.pBox_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pBox_Logo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBox_Logo.Location = new System.Drawing.Point(616, 406);
            this.pBox_Logo.Margin = new System.Windows.Forms.Padding(4);
            this.pBox_Logo.Name = "pBox_Logo";
            this.pBox_Logo.Size = new System.Drawing.Size(192, 55);
            this.pBox_Logo.TabIndex = 105;
            this.pBox_Logo.TabStop = false;
            // 
            // FormHelp2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1359, 574);
            this.Controls.Add(this.pBox_Logo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pBox_CPR30);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lab_Fw_Rev);
            this.Controls.Add(this.pBox_CBL);
            this.Controls.Add(this.pBox_NFC_v2);
            this.Controls.Add(this.pBox_NFC_v1);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormHelp2";
            this.ShowIcon = false;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.pBox_NFC_v1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_NFC_v2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_CBL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_CPR30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Logo)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
