namespace scr2
{
    partial class ScreenSaverForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.dR = new System.Windows.Forms.PictureBox();
            this.dL = new System.Windows.Forms.PictureBox();
            this.dU = new System.Windows.Forms.PictureBox();
            this.dD = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dD)).BeginInit();
            this.SuspendLayout();
            // 
            // dR
            // 
            this.dR.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dR.Image = global::scr2.Properties.Resources.X2;
            this.dR.Location = new System.Drawing.Point(580, 23);
            this.dR.Name = "dR";
            this.dR.Size = new System.Drawing.Size(204, 415);
            this.dR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.dR.TabIndex = 4;
            this.dR.TabStop = false;
            this.dR.Click += new System.EventHandler(this.dR_Click);
            this.dR.MouseMove += new System.Windows.Forms.MouseEventHandler(this.door_MouseMove);
            // 
            // dL
            // 
            this.dL.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dL.Image = global::scr2.Properties.Resources.X2;
            this.dL.Location = new System.Drawing.Point(12, 12);
            this.dL.Name = "dL";
            this.dL.Size = new System.Drawing.Size(204, 415);
            this.dL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.dL.TabIndex = 3;
            this.dL.TabStop = false;
            this.dL.Click += new System.EventHandler(this.dL_Click);
            this.dL.MouseMove += new System.Windows.Forms.MouseEventHandler(this.door_MouseMove);
            // 
            // dU
            // 
            this.dU.BackColor = System.Drawing.Color.Black;
            this.dU.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dU.Image = global::scr2.Properties.Resources.X2;
            this.dU.Location = new System.Drawing.Point(222, 8);
            this.dU.Name = "dU";
            this.dU.Size = new System.Drawing.Size(352, 203);
            this.dU.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.dU.TabIndex = 2;
            this.dU.TabStop = false;
            this.dU.Click += new System.EventHandler(this.dU_Click);
            this.dU.MouseMove += new System.Windows.Forms.MouseEventHandler(this.door_MouseMove);
            // 
            // dD
            // 
            this.dD.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dD.Image = global::scr2.Properties.Resources.X2;
            this.dD.Location = new System.Drawing.Point(222, 235);
            this.dD.Name = "dD";
            this.dD.Size = new System.Drawing.Size(352, 203);
            this.dD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.dD.TabIndex = 0;
            this.dD.TabStop = false;
            this.dD.Click += new System.EventHandler(this.dD_Click);
            this.dD.MouseMove += new System.Windows.Forms.MouseEventHandler(this.door_MouseMove);
            // 
            // ScreenSaverForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dR);
            this.Controls.Add(this.dL);
            this.Controls.Add(this.dU);
            this.Controls.Add(this.dD);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ScreenSaverForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.ScreenSaverForm_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ScreenSaverForm_KeyPress);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ScreenSaverForm_MouseClick);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ScreenSaverForm_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.dR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dD)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
