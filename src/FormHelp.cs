/*
 * A small help window showing a picture, a clickable web link and a close button, all built by
 * InitializeComponent; a second link button is created hidden. Clicking the link or the hidden
 * button hands an address to Process.Start.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication_TalraVio
{
    public class FormHelp : Form
    {
        #region Properties

        /// <summary>
        /// Also the form's CancelButton with DialogResult Cancel, so Esc and a click both end the
        /// dialog.
        /// </summary>
        private Button bt_frmHelp_Ok;
        private PictureBox pictureBox_frmHelp;
        private LinkLabel linkLabel_UPT;
        private Button bt_YouTubeLogo;
        private ColorDialog colorDialog;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        public FormHelp()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void bt_frmHelp_Ok_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void linkLabel_UPT_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Marking it visited before launching switches the label to its visited-link color.
            linkLabel_UPT.LinkVisited = true;
            System.Diagnostics.Process.Start("http://www.vendor.example");
        }

        /// <summary>
        /// The button starts with Visible false, so this runs only once something shows it.
        /// </summary>
        private void bt_YouTubeLogo_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://youtu.be/ji1vi3Xj2g8");
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned here, so this guard skips disposal while it stays null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHelp));
            this.bt_frmHelp_Ok = new System.Windows.Forms.Button();
            this.linkLabel_UPT = new System.Windows.Forms.LinkLabel();
            this.bt_YouTubeLogo = new System.Windows.Forms.Button();
            this.pictureBox_frmHelp = new System.Windows.Forms.PictureBox();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_frmHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // bt_frmHelp_Ok
            // 
            this.bt_frmHelp_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_frmHelp_Ok.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_frmHelp_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_frmHelp_Ok.Font = new System.Drawing.Font("Segoe UI", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_frmHelp_Ok.Location = new System.Drawing.Point(16, 256);
            this.bt_frmHelp_Ok.Margin = new System.Windows.Forms.Padding(4);
            this.bt_frmHelp_Ok.Name = "bt_frmHelp_Ok";
            this.bt_frmHelp_Ok.Size = new System.Drawing.Size(295, 55);
            this.bt_frmHelp_Ok.TabIndex = 0;
            this.bt_frmHelp_Ok.Text = "Cable Programming Mode";
            this.bt_frmHelp_Ok.UseVisualStyleBackColor = true;
            this.bt_frmHelp_Ok.Click += new System.EventHandler(this.bt_frmHelp_Ok_Click);
            // 
            // linkLabel_UPT
            // 
            this.linkLabel_UPT.AutoSize = true;
            this.linkLabel_UPT.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_UPT.LinkColor = System.Drawing.Color.Black;
            this.linkLabel_UPT.Location = new System.Drawing.Point(340, 15);
            this.linkLabel_UPT.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabel_UPT.Name = "linkLabel_UPT";
            this.linkLabel_UPT.Size = new System.Drawing.Size(280, 37);
            this.linkLabel_UPT.TabIndex = 27;
            this.linkLabel_UPT.TabStop = true;
            this.linkLabel_UPT.Text = "www.vendor.example";
            this.linkLabel_UPT.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_UPT_LinkClicked);
            // 
            // bt_YouTubeLogo
            // 
            this.bt_YouTubeLogo.BackColor = System.Drawing.Color.White;
            this.bt_YouTubeLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_YouTubeLogo.BackgroundImage")));
            this.bt_YouTubeLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_YouTubeLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_YouTubeLogo.FlatAppearance.BorderSize = 0;
            this.bt_YouTubeLogo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.bt_YouTubeLogo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.bt_YouTubeLogo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_YouTubeLogo.Location = new System.Drawing.Point(16, 214);
            this.bt_YouTubeLogo.Margin = new System.Windows.Forms.Padding(4);
            this.bt_YouTubeLogo.Name = "bt_YouTubeLogo";
            this.bt_YouTubeLogo.Size = new System.Drawing.Size(44, 41);
            this.bt_YouTubeLogo.TabIndex = 33;
            this.bt_YouTubeLogo.UseVisualStyleBackColor = false;
            this.bt_YouTubeLogo.Visible = false;
            this.bt_YouTubeLogo.Click += new System.EventHandler(this.bt_YouTubeLogo_Click);
            // 
            // pictureBox_frmHelp
            // 
            this.pictureBox_frmHelp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_frmHelp.BackgroundImage")));
            this.pictureBox_frmHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox_frmHelp.Location = new System.Drawing.Point(16, 15);
            this.pictureBox_frmHelp.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox_frmHelp.Name = "pictureBox_frmHelp";
            this.pictureBox_frmHelp.Size = new System.Drawing.Size(295, 219);
            this.pictureBox_frmHelp.TabIndex = 21;
            this.pictureBox_frmHelp.TabStop = false;
            // 
            // FormHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.bt_frmHelp_Ok;
            this.ClientSize = new System.Drawing.Size(325, 326);
            this.Controls.Add(this.bt_YouTubeLogo);
            this.Controls.Add(this.linkLabel_UPT);
            this.Controls.Add(this.pictureBox_frmHelp);
            this.Controls.Add(this.bt_frmHelp_Ok);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormHelp";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_frmHelp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
