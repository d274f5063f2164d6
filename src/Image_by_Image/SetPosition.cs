using System;
using System.Windows.Forms;

namespace Image_by_Image
{
	public partial class SetPosition : Form
{
        public SetPosition()
        {
            InitializeComponent();
            numericUpDown_h.Value = Form1.h;
            numericUpDown_m.Value = Form1.m;
            numericUpDown_s.Value = Form1.s;
            numericUpDown_cs.Value = Form1.cs;
        }

    void button_Set_Click(object sender, EventArgs e)
    {
        Form1.h = (int)numericUpDown_h.Value;
        Form1.m = (int)numericUpDown_m.Value;
        Form1.s = (int)numericUpDown_s.Value;
        Form1.cs = (int)numericUpDown_cs.Value;
        // Form1's timer seeks the player to this position once on its next tick.
        Form1.position = Form1.h * 3600 + Form1.m * 60 + Form1.s + Form1.cs / 100.0;
        Form1.define_pos = true;
    }

    void button_Back_Click(object sender, EventArgs e)
    {
        // One image back from the position that the timer last recorded, never before the start.
        Form1.position = Math.Max(0, Form1.position - Form1.step);
        Form1.define_pos = true;
    }

    void button_Forward_Click(object sender, EventArgs e)
    {
        Form1.position = Form1.position + Form1.step;
        Form1.define_pos = true;
    }
	}
}
