namespace Image_by_Image
{
	partial class Form1
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
            axWindowsMediaPlayer1.close();
            if (sp != null)
            {
                sp.Close();
            }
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.button_Open = new System.Windows.Forms.Button();
            this.button_Image_by_Image = new System.Windows.Forms.Button();
            this.button_Set_Position = new System.Windows.Forms.Button();
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.button_About = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label_CurrentPosition = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            this.SuspendLayout();
            // 
            // button_Open
            // 
            this.button_Open.BackColor = System.Drawing.Color.Gray;
            this.button_Open.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_Open.ForeColor = System.Drawing.Color.Black;
            this.button_Open.Location = new System.Drawing.Point(12, 8);
            this.button_Open.Name = "button_Open";
            this.button_Open.Size = new System.Drawing.Size(50, 23);
            this.button_Open.TabIndex = 1;
            this.button_Open.Text = "Open";
            this.button_Open.UseVisualStyleBackColor = false;
            this.button_Open.Click += new System.EventHandler(this.button_Open_Click);
            // 
            // button_Image_by_Image
            // 
            this.button_Image_by_Image.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button_Image_by_Image.BackColor = System.Drawing.Color.Gray;
            this.button_Image_by_Image.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_Image_by_Image.ForeColor = System.Drawing.Color.Black;
            this.button_Image_by_Image.Location = new System.Drawing.Point(84, 8);
            this.button_Image_by_Image.Name = "button_Image_by_Image";
            this.button_Image_by_Image.Size = new System.Drawing.Size(100, 23);
            this.button_Image_by_Image.TabIndex = 2;
            this.button_Image_by_Image.Text = "Image by Image";
            this.button_Image_by_Image.UseVisualStyleBackColor = false;
            this.button_Image_by_Image.Click += new System.EventHandler(this.button_Image_by_Image_Click);
            // 
            // button_Set_Position
            // 
            this.button_Set_Position.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button_Set_Position.BackColor = System.Drawing.Color.Gray;
            this.button_Set_Position.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_Set_Position.ForeColor = System.Drawing.Color.Black;
            this.button_Set_Position.Location = new System.Drawing.Point(209, 8);
            this.button_Set_Position.Name = "button_Set_Position";
            this.button_Set_Position.Size = new System.Drawing.Size(100, 23);
            this.button_Set_Position.TabIndex = 3;
            this.button_Set_Position.Text = "Set Position...";
            this.button_Set_Position.UseVisualStyleBackColor = false;
            this.button_Set_Position.Click += new System.EventHandler(this.button_Set_Position_Click);
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.axWindowsMediaPlayer1.Enabled = true;
            this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(0, 48);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
            this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(396, 264);
            this.axWindowsMediaPlayer1.TabIndex = 4;
            this.axWindowsMediaPlayer1.DoubleClickEvent += new AxWMPLib._WMPOCXEvents_DoubleClickEventHandler(this.axWindowsMediaPlayer1_DoubleClickEvent);
            // 
            // button_About
            // 
            this.button_About.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_About.BackColor = System.Drawing.Color.Gray;
            this.button_About.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_About.ForeColor = System.Drawing.Color.Black;
            this.button_About.Location = new System.Drawing.Point(332, 8);
            this.button_About.Name = "button_About";
            this.button_About.Size = new System.Drawing.Size(50, 23);
            this.button_About.TabIndex = 5;
            this.button_About.Text = "About";
            this.button_About.UseVisualStyleBackColor = false;
            this.button_About.Click += new System.EventHandler(this.button_About_Click);
            // 
            // label_CurrentPosition
            // 
            this.label_CurrentPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_CurrentPosition.AutoSize = true;
            this.label_CurrentPosition.BackColor = System.Drawing.Color.Black;
            this.label_CurrentPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_CurrentPosition.ForeColor = System.Drawing.Color.SteelBlue;
            this.label_CurrentPosition.Location = new System.Drawing.Point(356, 252);
            this.label_CurrentPosition.Name = "label_CurrentPosition";
            this.label_CurrentPosition.Size = new System.Drawing.Size(40, 13);
            this.label_CurrentPosition.TabIndex = 6;
            this.label_CurrentPosition.Text = "    0.00";
            this.label_CurrentPosition.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timer1
            // 
            this.timer1.Interval = 20;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.ControlText;
            this.ClientSize = new System.Drawing.Size(394, 308);
            this.Controls.Add(this.label_CurrentPosition);
            this.Controls.Add(this.button_About);
            this.Controls.Add(this.axWindowsMediaPlayer1);
            this.Controls.Add(this.button_Set_Position);
            this.Controls.Add(this.button_Image_by_Image);
            this.Controls.Add(this.button_Open);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(402, 342);
            this.Name = "Form1";
            this.Text = "Image by Image";
            this.Load += new System.EventHandler(this.Form1Load);
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        #endregion
        private System.Windows.Forms.Button button_Open;
		private System.Windows.Forms.Button button_Set_Position;
        private System.Windows.Forms.Button button_Image_by_Image;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private System.Windows.Forms.Button button_About;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label_CurrentPosition;
        private System.Windows.Forms.Timer timer1;
    }
}
