/*
 * Drives Form1 through its real message loop against a player whose clock advances with elapsed
 * time times the rate while its URL names an existing file. Each test shows Form1, then pumps
 * messages so the form's timer can record the player position into Form1's static fields, redraw
 * the position label and apply seeks requested through position and define_pos. Modal dialogs are
 * handled by a timer armed before the click that opens them, because that click blocks until the
 * dialog closes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxWMPLib;
using Image_by_Image;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Form1's position, seek flag and time fields are static and shared by every test, so the
/// constructor resets them and parallel runs are disabled.
/// </summary>
public class Form1Tests : IDisposable
{
    private readonly string file = Path.Combine(Path.GetTempPath(), "clip" + Guid.NewGuid().ToString("N") + ".avi");
    private Form1 f1;

    public Form1Tests()
    {
        // Sixteen zero bytes suffice, since the player's clock runs whenever the file exists.
        File.WriteAllBytes(file, new byte[16]);
        Form1.position = 0;
        Form1.define_pos = false;
        Form1.h = Form1.m = Form1.s = Form1.cs = 0;
    }

    public void Dispose()
    {
        if (f1 != null) f1.Dispose();
        File.Delete(file);
    }

    // Shows Form1 as Main builds it, with the given file as its argument.
    private void Start(string selectedFile)
    {
        f1 = new Form1();
        f1.selectedFile = selectedFile;
        f1.Show();
        Pump(100);
    }

    private T Get<T>(Control parent, string name) where T : Control
    {
        // Searches all descendants; Single throws when the name matches no control or more than
        // one.
        return (T)parent.Controls.Find(name, true).Single();
    }

    private AxWindowsMediaPlayer Player { get { return Get<AxWindowsMediaPlayer>(f1, "axWindowsMediaPlayer1"); } }
    private string Label { get { return Get<Label>(f1, "label_CurrentPosition").Text; } }

    private static void Pump(int ms)
    {
        Stopwatch sw = Stopwatch.StartNew();
        // DoEvents runs pending timer ticks on this thread; the short sleep keeps the loop from
        // spinning at full CPU.
        while (sw.ElapsedMilliseconds < ms) { Application.DoEvents(); System.Threading.Thread.Sleep(5); }
    }

    // Lets the real timer tick until the pending seek is applied.
    private static void UntilSeekApplied()
    {
        Stopwatch sw = Stopwatch.StartNew();
        while (Form1.define_pos && sw.ElapsedMilliseconds < 3000) Application.DoEvents();
        Assert.False(Form1.define_pos);
    }

    // Acts on the next window that opens besides Form1 and SetPosition, such as a modal dialog.
    private static void OnDialog(Action<Form> act)
    {
        Timer t = new Timer();
        t.Interval = 100;
        t.Tick += delegate
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f is Form1 || f is SetPosition) continue;
                // Stopped before acting so the action runs only once.
                t.Stop();
                act(f);
                break;
            }
        };
        t.Start();
    }

    private static void Click(Control parent, Func<Button, bool> which)
    {
        parent.Controls.OfType<Button>().First(which).PerformClick();
    }

    [Fact]
    public void StartWithAFileTitlesTheWindowAndCountsUp()
    {
        string title = null, label = null;
        // Main runs its own message loop and returns only when Form1 closes, so this timer reads
        // the window after half a second and then closes it.
        Timer t = new Timer();
        t.Interval = 500;
        t.Tick += delegate
        {
            t.Stop();
            Form1 f = Application.OpenForms.OfType<Form1>().Single();
            title = f.Text;
            label = Get<Label>(f, "label_CurrentPosition").Text;
            f.Close();
        };
        t.Start();
        Form1.Main(new[] { file });
        Assert.Equal(Path.GetFileName(file) + " - Image by Image", title);
        // Under a minute the label shows seconds with two decimals; anything above 0.00 proves the
        // player clock ran.
        Assert.Matches(@"^    \d\.\d\d$", label);
        Assert.NotEqual("    0.00", label);
    }

    [Fact]
    public void OpenLoadsTheFileChosenInTheDialog()
    {
        Start("");
        Assert.Equal("    0.00", Label);
        OnDialog(d =>
        {
            // Types the path into the dialog's editable plain ComboBox.
            d.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            Click(d, b => b.Text == "Open");
        });
        // Blocks while the dialog is open; the OnDialog timer fills it in and presses Open.
        Get<Button>(f1, "button_Open").PerformClick();
        Assert.Equal(Path.GetFileName(file) + " - Image by Image", f1.Text);
        Pump(300);
        Assert.True(Player.Ctlcontrols.currentPosition > 0.1);
    }

    [Fact]
    public void SpeedButtonSlowsToATenthAndBack()
    {
        Start(file);
        Button speed = Get<Button>(f1, "button_Image_by_Image");
        speed.PerformClick();
        Pump(100);
        Assert.Equal(0.1, Player.settings.rate);
        Assert.Equal("Normal Speed", speed.Text);
        double before = Player.Ctlcontrols.currentPosition;
        Stopwatch sw = Stopwatch.StartNew();
        Pump(500);
        // At rate 0.1, half a second of wall time should move the position by about 0.05 s, a
        // ratio of 0.1 within 0.01.
        Assert.InRange((Player.Ctlcontrols.currentPosition - before) / sw.Elapsed.TotalSeconds, 0.09, 0.11);
        speed.PerformClick();
        Pump(100);
        Assert.Equal(1, Player.settings.rate);
        Assert.Equal("Image by Image", speed.Text);
    }

    [Fact]
    public void LabelShowsTheFourFormatsRoundedToHundredthsAtThePlayersRightEdge()
    {
        Start(file);
        // Rate 0 freezes the clock so each position set below stays exact while the label updates.
        Player.settings.rate = 0;
        Label label = Get<Label>(f1, "label_CurrentPosition");
        // 59.996 rounds to 60.00 and appears as 01:00.00, so rounding happens before minutes are
        // split off; 3725.467 is 1 h 2 min 5.467 s, shown as 01:02:05.47. The third value is how
        // far label.Left sits below the player's width, growing with the text.
        var cases = new[]
        {
            Tuple.Create(5.004, "    5.00", 40),
            Tuple.Create(42.5, "    42.50", 46),
            Tuple.Create(59.996, "    01:00.00", 61),
            Tuple.Create(3725.467, "    01:02:05.47", 76),
        };
        foreach (var c in cases)
        {
            Player.Ctlcontrols.currentPosition = c.Item1;
            Pump(100);
            Assert.Equal(c.Item2, label.Text);
            Assert.Equal(Player.Width - c.Item3, label.Left);
            // The timer records the player's position into Form1.position unrounded.
            Assert.Equal(c.Item1, Form1.position);
        }
    }

    [Fact]
    public void PendingSeekWaitsOutFullScreenAndIsAppliedOnce()
    {
        Start(file);
        Player.fullScreen = true;
        Form1.position = 30;
        Form1.define_pos = true;
        Pump(200);
        // While full screen the seek stays pending: the flag is still set and the clock, started
        // near 0, has not jumped to 30.
        Assert.True(Form1.define_pos);
        Assert.True(Player.Ctlcontrols.currentPosition < 1);
        Player.fullScreen = false;
        UntilSeekApplied();
        Assert.Equal("    30.00", Label);
        Pump(300);
        // Past 30.2 after 300 ms shows the seek was applied once and the clock ran on instead of
        // being reset to 30 each tick.
        Assert.True(Player.Ctlcontrols.currentPosition > 30.2);
    }

    [Fact]
    public void DoubleClickOnThePlayerTogglesFullScreen()
    {
        Start(file);
        // OnMouseDoubleClick is protected, so reflection raises the double click that the player
        // turns into DoubleClickEvent.
        MethodInfo doubleClick = typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
        doubleClick.Invoke(Player, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0) });
        Assert.True(Player.fullScreen);
        doubleClick.Invoke(Player, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0) });
        Assert.False(Player.fullScreen);
    }

    [Fact]
    public void SetPositionKeepsOneWindowFilledFromForm1ThatClosesWithIt()
    {
        Start(file);
        Form1.m = 7;
        // Clicked twice, yet exactly one SetPosition window must exist, filled from Form1.m set
        // above.
        Get<Button>(f1, "button_Set_Position").PerformClick();
        Get<Button>(f1, "button_Set_Position").PerformClick();
        Pump(100);
        SetPosition sp = Application.OpenForms.OfType<SetPosition>().Single();
        Assert.Equal("Set Position", sp.Text);
        Assert.Equal(7, Get<NumericUpDown>(sp, "numericUpDown_m").Value);
        f1.Close();
        Pump(100);
        Assert.Empty(Application.OpenForms.OfType<SetPosition>());
    }

    [Fact]
    public void SetPositionSeeksToTheTypedTimeAndStepsOneImage()
    {
        Start(file);
        Player.settings.rate = 0;
        Get<Button>(f1, "button_Set_Position").PerformClick();
        SetPosition sp = Application.OpenForms.OfType<SetPosition>().Single();
        Get<NumericUpDown>(sp, "numericUpDown_m").Value = 1;
        Get<NumericUpDown>(sp, "numericUpDown_s").Value = 2;
        Get<NumericUpDown>(sp, "numericUpDown_cs").Value = 50;
        Get<Button>(sp, "button_Set").PerformClick();
        UntilSeekApplied();
        // 1 min 2 s 50 cs gives 1*60 + 2 + 50/100 = 62.5 s.
        Assert.Equal(62.5, Player.Ctlcontrols.currentPosition);
        Assert.Equal("    01:02.50", Label);
        Get<Button>(sp, "button_Forward").PerformClick();
        UntilSeekApplied();
        // Forward adds Form1.step, which this pins at 0.04 s; six decimals allow for 62.5 + 0.04
        // being inexact in binary.
        Assert.Equal(62.54, Player.Ctlcontrols.currentPosition, 6);
        Get<Button>(sp, "button_Back").PerformClick();
        UntilSeekApplied();
        Assert.Equal(62.5, Player.Ctlcontrols.currentPosition, 6);
        Get<NumericUpDown>(sp, "numericUpDown_m").Value = 0;
        Get<NumericUpDown>(sp, "numericUpDown_s").Value = 0;
        Get<NumericUpDown>(sp, "numericUpDown_cs").Value = 2;
        Get<Button>(sp, "button_Set").PerformClick();
        UntilSeekApplied();
        // From 0.02, one step back would be -0.02, so Back clamps the position to 0.
        Get<Button>(sp, "button_Back").PerformClick();
        UntilSeekApplied();
        Assert.Equal(0, Player.Ctlcontrols.currentPosition);
    }

    [Fact]
    public void AboutShowsTheVersionAndThePlayerReturnsToTheRecordedPosition()
    {
        Start(file);
        Player.settings.rate = 0;
        Form1.position = 10;
        Form1.define_pos = true;
        UntilSeekApplied();
        Player.fullScreen = true;
        string shown = null;
        OnDialog(d =>
        {
            shown = Get<Label>(d, "label_Version").Text;
            // Moving the player while About is open lets the final check show that Form1 restores
            // the recorded 10 after the dialog closes.
            Player.Ctlcontrols.currentPosition = 99;
            Click(d, b => b.Text == "OK");
        });
        Get<Button>(f1, "button_About").PerformClick();
        Assert.Equal(Form1.version, shown);
        Assert.Equal(10, Player.Ctlcontrols.currentPosition);
    }
}
