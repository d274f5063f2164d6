/*
 * Runs a window that hosts the Windows Media Player control, opens one media file, switches
 * playback between normal rate and a 0.1 rate, and shows the current position in a corner label.
 * Once a file is opened, a 20 ms timer polls the player: it matches the toggle button's text to
 * the rate, handles any pending seek, formats the position and saves it in the static position
 * field. The static fields are public, so other forms can set a position and raise define_pos to
 * make the next tick seek there. Every player call sits in a try block with an empty catch, so
 * failures are silently ignored.
 */
using System;
using System.IO;
using System.Reflection;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using AxWMPLib;
using WMPLib;
using Image_by_Image;

namespace Image_by_image
{ //ImageByImage
  public class Form1:System.Windows.Forms.Form
  { //ImageByImage
    /// <summary>
    /// Default text, replaced in the constructor when the assembly version can be read.
    /// </summary>
    public static string version = "Image by image 1.1.0000";
    /// <summary>
    /// Position in seconds, unrounded, saved by every non-full-screen tick. It is also the seek
    /// target when define_pos is set.
    /// </summary>
    public static double position = 0;
    private System.Windows.Forms.Button button_Open;
    private System.Windows.Forms.Button button_Set_Position;
    //positions
    public static int h = 0;
    public static int m = 0;
    public static int s = 0;
    public static int cs = 0;
    //shiftings
    public static double step = 0.04;
    //define position
    public static bool define_pos = false;
    private System.Windows.Forms.Button button_Image_by_image;
    private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
    private System.Windows.Forms.Button button_About;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.Label label_CurrentPosition;
    private System.Windows.Forms.Timer timer1;

    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Replaced by a fresh instance on each Set Position click and closed in Dispose.
    /// </summary>
    private SetPosition sp = new SetPosition();

    // Constructor
    public Form1()
    { //Form1
      // Windows Forms Designer required
      InitializeComponent();
      // Tooltips
      toolTip1.SetToolTip(button_Open, "Opens a video file");
      toolTip1.SetToolTip(button_Set_Position,"Sets the position in the video stream");
      toolTip1.SetToolTip(button_Image_by_image, "Video image by image");
      label_CurrentPosition.Text = "";
      //Program version
      try
      { //try1
        // The path is resolved against the working directory. The version is the 8 characters
        // after the first '=' in the assembly's full name. If loading fails or the name is too
        // short, the exception is swallowed and the default string stays.
        Assembly assembly = Assembly.LoadFrom("Image by image.exe");
        string fullName = assembly.FullName;
        int idx = assembly.FullName.IndexOf("=");
        version = "Image by image " + fullName.Substring(idx + 1, 8);
      } //try1
      catch
      { //catch1
      } //catch1
    } //Form1
    #region Dispose
    protected override void Dispose( bool disposing )
    { //Dispose

      // The player is closed and the SetPosition window shut before components and the base form
      // are disposed.
      axWindowsMediaPlayer1.close();   
      if (sp != null) { sp.Close(); }

      if( disposing )
      {
        if ( components != null )
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    } //Dispose
    #endregion

    #region Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
      this.button_Open = new System.Windows.Forms.Button();
      this.button_Image_by_image = new System.Windows.Forms.Button();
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
      // button_Image_by_image
      // 
      this.button_Image_by_image.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
      this.button_Image_by_image.BackColor = System.Drawing.Color.Gray;
      this.button_Image_by_image.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.button_Image_by_image.ForeColor = System.Drawing.Color.Black;
      this.button_Image_by_image.Location = new System.Drawing.Point(84, 8);
      this.button_Image_by_image.Name = "button_Image_by_image";
      this.button_Image_by_image.Size = new System.Drawing.Size(100, 23);
      this.button_Image_by_image.TabIndex = 2;
      this.button_Image_by_image.Text = "Image by image";
      this.button_Image_by_image.UseVisualStyleBackColor = false;
      this.button_Image_by_image.Click += new System.EventHandler(this.button_Image_by_image_Click);
      // 
      // button_Set_Position
      // 
      this.button_Set_Position.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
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
      this.axWindowsMediaPlayer1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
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
      this.Controls.Add(this.button_Image_by_image);
      this.Controls.Add(this.button_Open);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MinimumSize = new System.Drawing.Size(402, 342);
      this.Name = "Form1";
      this.Text = "Image by Image";
      ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    /// <summary> The main entry point for the application. </summary>
    [STAThread]
    static void Main()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new Form1());
    }

    #region Buttons
    //Open Click
    private void button_Open_Click(object sender, System.EventArgs e)
    { //button_Open_Click
      // The Image by image click clears this tooltip, so other buttons restore it from the
      // toggle's current text.
      if (this.button_Image_by_image.Text == "Image by image")
      { //if0
        toolTip1.SetToolTip(button_Image_by_image, "Video image by image");
      } //if0
      else
      { //else0
        toolTip1.SetToolTip(button_Image_by_image, "Video at the normal speed");
      } //else0
      try
      { //try1
        OpenFileDialog ofd = new OpenFileDialog();
        ofd.CheckFileExists = true;
        ofd.Multiselect = false;
        ofd.Filter = "Media Files(*.wmv;*.avi;*.mpeg;*.mp3;*.mpg;*.mpa)|*.wmv;*.avi;*.mpeg;*.mp3;*.mpg;*.mpa|All files (*.*)|*.*";
        // Nothing changes unless the user confirms. The timer is only started here, so polling
        // begins once a file is loaded.
        if (ofd.ShowDialog() == DialogResult.OK)
        { //if1
          axWindowsMediaPlayer1.URL = ofd.FileName;
          this.Text = Path.GetFileName(ofd.FileName) + " - Image by image";
          this.label_CurrentPosition.Text = "    0.00";
          //Set timer running
          this.timer1.Enabled = true;
          // The player's rate can carry over from an earlier file, so the toggle text and tooltip
          // are matched to it rather than reset.
          if (axWindowsMediaPlayer1.settings.rate == 1)
          { //if2
            this.button_Image_by_image.Text = "Image by image";
            toolTip1.SetToolTip(button_Image_by_image, "Video image by image");
          } //if2
          else
          { //else2
            this.button_Image_by_image.Text = "Normal Speed";
            toolTip1.SetToolTip(button_Image_by_image, "Video at the normal speed");
          } //else2
        } //if1
        ofd.Dispose();
      } //try1
      catch
      { //catch1
      } //catch1
    } //button_Open_Click

    //Image by Image Click
    private void button_Image_by_image_Click(object sender, System.EventArgs e)
    { //button_Image_by_image_Click
      try
      { //try1
        if (this.button_Image_by_image.Text == "Image by image")
        { //if1
          // A rate of 0.1 plays at one tenth speed. The timer only recognises exactly 1 and 0.1
          // when it syncs the button text.
          axWindowsMediaPlayer1.settings.rate = 0.1;
          this.button_Image_by_image.Text = "Normal Speed";
          toolTip1.SetToolTip(button_Image_by_image, "");

        } //if1
        else
        { //else1
          axWindowsMediaPlayer1.settings.rate = 1;
          this.button_Image_by_image.Text = "Image by image";
          toolTip1.SetToolTip(button_Image_by_image, "");
        } //else1
      } //try1
      catch
      { //catch1
      } //catch1
    } //button_Image_by_image_Click

    //Set Position Click
    private void button_Set_Position_Click(object sender, System.EventArgs e)
    { //button_Set_Position_Click
      if (this.button_Image_by_image.Text == "Image by image")
      { //if0
        toolTip1.SetToolTip(button_Image_by_image, "Video image by image");
      } //if0
      else
      { //else0
        toolTip1.SetToolTip(button_Image_by_image, "Video at the normal speed");
      } //else0
      try
      { //try1
        // Any earlier SetPosition window is closed first, so only one stays open.
        if (sp != null) { sp.Close(); }
        sp = new SetPosition();
        sp.Show();
      } //try1
      catch
      { //catch1
      } //catch1
    } //button_Set_Position_Click

    //About Click
    private void button_About_Click(object sender, System.EventArgs e)
    { //button_About_Click
      if (this.button_Image_by_image.Text == "Image by image")
      { //if0
        toolTip1.SetToolTip(button_Image_by_image, "Video image by image");
      } //if0
      else
      { //else0
        toolTip1.SetToolTip(button_Image_by_image, "Video at the normal speed");
      } //else0
      About about = new About();
      about.ShowDialog();
      about.Dispose();
      try
      { //try1
        // After the modal About dialog closes, the player seeks back to the last position saved by
        // the timer.
        axWindowsMediaPlayer1.Ctlcontrols.currentPosition = position;
      }//try1
      catch
      { //catch1
      } //catch1
    } //button_About_Click

    #endregion

    #region Form
    //Tick
    private void timer1_Tick(object sender, System.EventArgs e)
    { //timer1_Tick
      // Any rate other than exactly 1 or 0.1 leaves the button text as it is.
      if (axWindowsMediaPlayer1.settings.rate == 1)
      { //if0
        this.button_Image_by_image.Text = "Image by image";
      } //if0
      else if (axWindowsMediaPlayer1.settings.rate == 0.1)
      { //elsif0
        this.button_Image_by_image.Text = "Normal Speed";
      } //elsif0
      try
      { //try1
        // In full screen the tick does nothing: no pending seek and no label update.
        if (axWindowsMediaPlayer1.fullScreen == false)
        { //if1
          // The seek request is used once and then cleared, so the player is not pinned to that
          // position on later ticks.
          if (define_pos)
          { //if2
            axWindowsMediaPlayer1.Ctlcontrols.currentPosition = position;
            define_pos = false;
          } //if2
          // Example: 3725.678 rounds to 3725.68, giving pos_s 3725 and pos_cs 68. Then pos_h is 1,
          // pos_m is (3725-3600)/60 = 2 and pos_mm_s is 5, so the label reads "01:02:05.68".
          double pos = Math.Round(axWindowsMediaPlayer1.Ctlcontrols.currentPosition, 2, MidpointRounding.AwayFromZero);
          int pos_s = (int)Math.Truncate(pos);
          int pos_cs = (int)Math.Round((pos - pos_s) * 100);
          int pos_h = pos_s/3600;
          int pos_m = (pos_s - (3600 * pos_h))/60;
          int pos_mm_s = pos_s - (3600 * pos_h) - (60 * pos_m);


          // Longer formats move the label further left of the player's width (40, 46, 61 or 76
          // pixels), so its text stays at the right edge. Under 60 seconds only seconds and
          // centiseconds are shown.
          if (pos < 10)
          { //mmm
            this.label_CurrentPosition.Location = new Point(this.axWindowsMediaPlayer1.Size.Width - 40, this.label_CurrentPosition.Location.Y);
            this.label_CurrentPosition.Text = "    " + pos_mm_s + "." + pos_cs.ToString("D2");
          } //mmm
          else if (pos < 60)
          { //m
            this.label_CurrentPosition.Location = new Point(this.axWindowsMediaPlayer1.Size.Width - 46, this.label_CurrentPosition.Location.Y);
            this.label_CurrentPosition.Text = "    " + pos_mm_s + "." + pos_cs.ToString("D2");
          } //m
          else if (pos < 3600)
          { //mm
            this.label_CurrentPosition.Location = new Point(this.axWindowsMediaPlayer1.Size.Width - 61, this.label_CurrentPosition.Location.Y);
            this.label_CurrentPosition.Text = "    " + pos_m.ToString("D2") + ":" + pos_mm_s.ToString("D2") + "." + pos_cs.ToString("D2");
          } //mm
          else
          { //mmmm
            this.label_CurrentPosition.Location = new Point(this.axWindowsMediaPlayer1.Size.Width - 76, this.label_CurrentPosition.Location.Y);
            this.label_CurrentPosition.Text = "    " + pos_h.ToString("D2") + ":" + pos_m.ToString("D2") + ":" + pos_mm_s.ToString("D2") + "." + pos_cs.ToString("D2");
          } //mmmm
          // Saves the raw position, not the rounded value shown in the label.
          position = axWindowsMediaPlayer1.Ctlcontrols.currentPosition;
        } //if1
      } //try1
      catch
      { //catch1
      } //catch1
    } //timer1_Tick

    //Double Click
    private void axWindowsMediaPlayer1_DoubleClickEvent(object sender, AxWMPLib._WMPOCXEvents_DoubleClickEvent e)
    { //axWindowsMediaPlayer1_DoubleClickEvent
      try
      { //try1
        // Double-clicking toggles full screen, which also pauses the label updates in timer1_Tick.
        axWindowsMediaPlayer1.fullScreen = !axWindowsMediaPlayer1.fullScreen;
      } //try1
      catch
      { //catch1
      } //catch1
    } //axWindowsMediaPlayer1_DoubleClickEvent
    #endregion
  } //ImageByImage
} //ImageByImage
