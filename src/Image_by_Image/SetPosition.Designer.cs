namespace Image_by_Image
{
	partial class SetPosition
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
            this.numericUpDown_h = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_m = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_s = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_cs = new System.Windows.Forms.NumericUpDown();
            this.button_Back = new System.Windows.Forms.Button();
            this.button_Set = new System.Windows.Forms.Button();
            this.button_Forward = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_m)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_cs)).BeginInit();
            this.SuspendLayout();
            // 
            // numericUpDown_h
            // 
            this.numericUpDown_h.Location = new System.Drawing.Point(12, 8);
            this.numericUpDown_h.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numericUpDown_h.Name = "numericUpDown_h";
            this.numericUpDown_h.Size = new System.Drawing.Size(40, 20);
            this.numericUpDown_h.TabIndex = 1;
            // 
            // numericUpDown_m
            // 
            this.numericUpDown_m.Location = new System.Drawing.Point(58, 8);
            this.numericUpDown_m.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.numericUpDown_m.Name = "numericUpDown_m";
            this.numericUpDown_m.Size = new System.Drawing.Size(40, 20);
            this.numericUpDown_m.TabIndex = 2;
            // 
            // numericUpDown_s
            // 
            this.numericUpDown_s.Location = new System.Drawing.Point(104, 8);
            this.numericUpDown_s.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.numericUpDown_s.Name = "numericUpDown_s";
            this.numericUpDown_s.Size = new System.Drawing.Size(40, 20);
            this.numericUpDown_s.TabIndex = 3;
            // 
            // numericUpDown_cs
            // 
            this.numericUpDown_cs.Location = new System.Drawing.Point(150, 8);
            this.numericUpDown_cs.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numericUpDown_cs.Name = "numericUpDown_cs";
            this.numericUpDown_cs.Size = new System.Drawing.Size(40, 20);
            this.numericUpDown_cs.TabIndex = 4;
            // 
            // button_Back
            // 
            this.button_Back.BackColor = System.Drawing.Color.Gray;
            this.button_Back.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_Back.ForeColor = System.Drawing.Color.Black;
            this.button_Back.Location = new System.Drawing.Point(12, 40);
            this.button_Back.Name = "button_Back";
            this.button_Back.Size = new System.Drawing.Size(40, 23);
            this.button_Back.TabIndex = 5;
            this.button_Back.Text = "<";
            this.button_Back.UseVisualStyleBackColor = false;
            this.button_Back.Click += new System.EventHandler(this.button_Back_Click);
            // 
            // button_Set
            // 
            this.button_Set.BackColor = System.Drawing.Color.Gray;
            this.button_Set.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_Set.ForeColor = System.Drawing.Color.Black;
            this.button_Set.Location = new System.Drawing.Point(70, 40);
            this.button_Set.Name = "button_Set";
            this.button_Set.Size = new System.Drawing.Size(62, 23);
            this.button_Set.TabIndex = 6;
            this.button_Set.Text = "Set";
            this.button_Set.UseVisualStyleBackColor = false;
            this.button_Set.Click += new System.EventHandler(this.button_Set_Click);
            // 
            // button_Forward
            // 
            this.button_Forward.BackColor = System.Drawing.Color.Gray;
            this.button_Forward.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_Forward.ForeColor = System.Drawing.Color.Black;
            this.button_Forward.Location = new System.Drawing.Point(150, 40);
            this.button_Forward.Name = "button_Forward";
            this.button_Forward.Size = new System.Drawing.Size(40, 23);
            this.button_Forward.TabIndex = 7;
            this.button_Forward.Text = ">";
            this.button_Forward.UseVisualStyleBackColor = false;
            this.button_Forward.Click += new System.EventHandler(this.button_Forward_Click);
            // 
            // SetPosition
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.ControlText;
            this.ClientSize = new System.Drawing.Size(202, 74);
            this.Controls.Add(this.button_Forward);
            this.Controls.Add(this.button_Set);
            this.Controls.Add(this.button_Back);
            this.Controls.Add(this.numericUpDown_cs);
            this.Controls.Add(this.numericUpDown_s);
            this.Controls.Add(this.numericUpDown_m);
            this.Controls.Add(this.numericUpDown_h);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SetPosition";
            this.Text = "Set Position";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_m)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_s)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_cs)).EndInit();
            this.ResumeLayout(false);

		}

        #endregion
        private System.Windows.Forms.NumericUpDown numericUpDown_h;
        private System.Windows.Forms.NumericUpDown numericUpDown_m;
        private System.Windows.Forms.NumericUpDown numericUpDown_s;
        private System.Windows.Forms.NumericUpDown numericUpDown_cs;
        private System.Windows.Forms.Button button_Back;
        private System.Windows.Forms.Button button_Set;
        private System.Windows.Forms.Button button_Forward;
    }
}
