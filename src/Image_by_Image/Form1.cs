/*
 * Hosts a Windows Media Player control in a form that plays a video, switches it between normal
 * speed and slow motion, and shows the current playback time in a corner label. Main hands an
 * optional command-line path to the form before it runs, and Form1Load loads that path into the
 * player; the Open button loads another file the same way. A 20 ms timer keeps the toggle button's
 * text in step with the player rate and applies any pending seek flagged through define_pos and
 * position. It then formats the time into the label and stores it back into position. The About
 * handler reuses that stored position to seek after its dialog closes.
 */
using System;
using System.IO;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;

namespace Image_by_Image
{
	public partial class Form1 : Form
{
    /// <summary>
    /// Default text, replaced in the constructor when the executable's assembly name can be read.
    /// </summary>
    public static string version = "Image by Image 1.2.0000";
    public  string selectedFile="";
    /// <summary>
    /// Playback time in seconds, shared as static state: the timer writes it on each tick outside
    /// full screen, and it is the target of both a pending seek and the seek after the About
    /// dialog.
    /// </summary>
    public static double position = 0;
    public static int h = 0,m = 0,s = 0,cs = 0;
    public static double step = 0.04; 
    /// <summary>
    /// When true, the next timer tick outside full screen seeks to position and then clears the
    /// flag, so each request is applied once.
    /// </summary>
    public static bool define_pos = false;
    /// <summary>
    /// The one SetPosition window this form keeps; button_Set_Position_Click replaces it and
    /// Dispose closes it.
    /// </summary>
    private SetPosition sp = new SetPosition();

        public Form1()
        {

            InitializeComponent();
            toolTip1.SetToolTip(this.button_Open, "Opens a video file");
            toolTip1.SetToolTip(this.button_Set_Position, "Sets the position in the video stream");
            toolTip1.SetToolTip(this.button_Image_by_Image, "Video Image by Image");
            label_CurrentPosition.Text = "";
            // Get the "Image by Image" version from Image by Image.exe
            try
            {
                Assembly assembly = Assembly.LoadFrom(Application.StartupPath + @"\Image by Image.exe");
                String AssemblyString = assembly.FullName;

                // For a full name such as "Image by Image, Version=1.2.0000.0, Culture=neutral,
                // ...", Pos is the first "=", and the 8 characters after it ("1.2.0000") follow
                // "Image by Image ". If loading fails or the name is too short for Substring, the
                // catch leaves the default text.
                int Pos = assembly.FullName.IndexOf("=");

                version = "Image by Image " + AssemblyString.Substring(Pos + 1, 8);
            }
            catch { }
        }

        [STAThread]
        public static void Main(String[] args)
        {
            // Stays empty when no argument is given; Form1Load then assigns the empty string as
            // the player URL inside its try.
            string fileName = "";
            if (args.Length > 0)
            {
                fileName = args[0];
            }
            
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form1 f1 = new Form1();
            // Set before Application.Run so that the Load event already sees the path.
            f1.selectedFile = fileName;
            Application.Run(f1);
        }
            
        void Form1Load(object sender, EventArgs e)
        {
            // Restores the tooltip that button_Image_by_Image_Click blanks; the Open, Set Position
            // and About handlers begin with the same check.
            if (this.button_Image_by_Image.Text == "Image by Image")
            {
                toolTip1.SetToolTip(this.button_Image_by_Image, "Video Image by Image");
            }
            else
            {
                toolTip1.SetToolTip(this.button_Image_by_Image, "Video at the normal speed");
            }
            try
            {
            this.axWindowsMediaPlayer1.URL = selectedFile;
            this.Text = System.IO.Path.GetFileName(selectedFile) + " - Image by Image";
            this.label_CurrentPosition.Text = "    0.00";
            // Starting the timer begins the position display and the button-text syncing.
            timer1.Enabled = true;
            // The toggle's state comes from the player's current rate; any rate other than exactly
            // 1 shows Normal Speed.
            if (axWindowsMediaPlayer1.settings.rate == 1)
            {
                button_Image_by_Image.Text = "Image by Image";
                toolTip1.SetToolTip(this.button_Image_by_Image, "Video Image by Image");
            }
            else
            {
                button_Image_by_Image.Text = "Normal Speed";
                toolTip1.SetToolTip(this.button_Image_by_Image, "Video at the normal speed");
            }
            }
            catch { }
        }
    void button_Open_Click(object sender, EventArgs e)
    {
        if (this.button_Image_by_Image.Text == "Image by Image")
        {
            toolTip1.SetToolTip(this.button_Image_by_Image, "Video Image by Image");
        }
        else
        {
            toolTip1.SetToolTip(this.button_Image_by_Image, "Video at the normal speed");
        }
        try
        {
            OpenFileDialog lOpenSubDialog = new OpenFileDialog();
            lOpenSubDialog.CheckFileExists = true;
            lOpenSubDialog.Multiselect = false;
            // The first entry limits the list to the named extensions; All files allows any other
            // file.
            lOpenSubDialog.Filter = "Media Files(*.wmv;*.avi;*.mpeg;*.mp3;*.mpg;*.mpa)|*.wmv;*.avi;*.mpeg;*.mp3;*.mpg;*.mpa" + "|All files (*.*)|*.*";
            if (lOpenSubDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                axWindowsMediaPlayer1.URL = lOpenSubDialog.FileName;
                this.Text = System.IO.Path.GetFileName(lOpenSubDialog.FileName) + " - Image by Image";
                this.label_CurrentPosition.Text = "    0.00";
                timer1.Enabled = true;
                if (axWindowsMediaPlayer1.settings.rate == 1)
                {
                    button_Image_by_Image.Text = "Image by Image";
                    toolTip1.SetToolTip(this.button_Image_by_Image, "Video Image by Image");
                }
                else
                {
                    button_Image_by_Image.Text = "Normal Speed";
                    toolTip1.SetToolTip(this.button_Image_by_Image, "Video at the normal speed");
                }
            }
            lOpenSubDialog.Dispose();
        }
        catch { }
    }
    void button_Image_by_Image_Click(object sender, EventArgs e)
    {
            try
            {
                // The toggle is keyed on the button text rather than on the rate; 0.1 plays at one
                // tenth of normal speed. The tooltip is blanked here and restored by the other
                // handlers.
                if (this.button_Image_by_Image.Text == "Image by Image")
                {
                    axWindowsMediaPlayer1.settings.rate = 0.1;
                    button_Image_by_Image.Text = "Normal Speed";
                    toolTip1.SetToolTip(this.button_Image_by_Image, "");
                }
                else
                {
                    axWindowsMediaPlayer1.settings.rate = 1;
                    button_Image_by_Image.Text = "Image by Image";
                    toolTip1.SetToolTip(this.button_Image_by_Image, "");
                }
            }
            catch { }
       }
    void button_Set_Position_Click(object sender, EventArgs e)
    {
        if (this.button_Image_by_Image.Text == "Image by Image")
        {
            toolTip1.SetToolTip(this.button_Image_by_Image, "Video Image by Image");
        }
        else
        {
            toolTip1.SetToolTip(this.button_Image_by_Image, "Video at the normal speed");
        }
        try
        {
        // Closing the previous window before showing a new one leaves at most one SetPosition
        // window open from this button.
        if (sp != null)
        {
            sp.Close();
        }    
        sp = new SetPosition();
        sp.Show();
        }
        catch { }
    }

    void button_About_Click(object sender, EventArgs e)
    {
        if (this.button_Image_by_Image.Text == "Image by Image")
        {
            toolTip1.SetToolTip(this.button_Image_by_Image, "Video Image by Image");
        }
        else
        {
            toolTip1.SetToolTip(this.button_Image_by_Image, "Video at the normal speed");
        }
        About lAboutSubDialog = new About();
        lAboutSubDialog.ShowDialog();
        lAboutSubDialog.Dispose();
        try
        {
            // Once the modal dialog has closed, seeks the player to the position the timer last
            // stored.
            axWindowsMediaPlayer1.Ctlcontrols.currentPosition = position;
        }
        catch { }
    }

    void timer1_Tick(object sender, EventArgs e)
    {
        // Only rates of exactly 1 or 0.1 change the text; any other rate leaves it as it is.
        if (axWindowsMediaPlayer1.settings.rate == 1)
        {
            button_Image_by_Image.Text = "Image by Image";
        }
        else if(axWindowsMediaPlayer1.settings.rate == 0.1)
        {
            button_Image_by_Image.Text = "Normal Speed";
        }
        try
        {
        // In full screen the whole block is skipped, so the label, position and any pending seek
        // wait until the player is windowed again.
        if (!axWindowsMediaPlayer1.fullScreen)
        {
            if (define_pos)
            {
                axWindowsMediaPlayer1.Ctlcontrols.currentPosition = position;
                define_pos = false;
            }
            
            // Example: 3725.456 rounds to 3725.46, giving Int_pos 3725 and Int_cs 46, then h 1, m
            // 2, s 5, shown as "    01:02:05.46".
            double pos = Math.Round(axWindowsMediaPlayer1.Ctlcontrols.currentPosition,2,MidpointRounding.AwayFromZero);
            int Int_pos = (int)Math.Truncate(pos);	                                                // Positive inteiro para calcular h s min
            int Int_cs = (int)Math.Round((pos - Int_pos)*100);
            // These locals shadow the static h, m and s fields, which this tick leaves unchanged.
            int h = Int_pos/3600;
            int m = (Int_pos - 3600*h)/60;
            int s = (Int_pos - 3600*h - 60*m);
            if(pos<10)
            {
                // The x offset from the player's right edge grows with the text width (40, 46, 61
                // and 76 pixels) so the label stays right aligned; for example 7.5 shows "
                // 7.50" and 42.3 shows "    42.30".
                label_CurrentPosition.Location = new Point(axWindowsMediaPlayer1.Size.Width - 40, label_CurrentPosition.Location.Y);
                label_CurrentPosition.Text =  "    " + s + "." + Int_cs.ToString("D2");
            }
            else if (pos < 60)
            {
                label_CurrentPosition.Location = new Point(axWindowsMediaPlayer1.Size.Width - 46, label_CurrentPosition.Location.Y);
                label_CurrentPosition.Text =  "    " + s + "." + Int_cs.ToString("D2");
            }
            else if (pos < 3600)
            {
                label_CurrentPosition.Location = new Point(axWindowsMediaPlayer1.Size.Width - 61, label_CurrentPosition.Location.Y);
                label_CurrentPosition.Text =  "    " + m.ToString("D2")+ ":" + s.ToString("D2") + "." + Int_cs.ToString("D2");
            }
            else
            {
                label_CurrentPosition.Location = new Point(axWindowsMediaPlayer1.Size.Width - 76, label_CurrentPosition.Location.Y);
                label_CurrentPosition.Text =  "    " + h.ToString("D2")+ ":" + m.ToString("D2")+ ":" + s.ToString("D2") + "." + Int_cs.ToString("D2");
            }
            // Stores the unrounded time, which the About handler and later seeks use.
            position = axWindowsMediaPlayer1.Ctlcontrols.currentPosition;
        }
        }
        catch { }
    }
    void axWindowsMediaPlayer1_DoubleClickEvent(object sender, AxWMPLib._WMPOCXEvents_DoubleClickEvent e)
    {
        try
        {
        // Each double-click flips full screen; any error from the control is ignored.
        axWindowsMediaPlayer1.fullScreen = !axWindowsMediaPlayer1.fullScreen;
        }
        catch { }
    }
	}
}
