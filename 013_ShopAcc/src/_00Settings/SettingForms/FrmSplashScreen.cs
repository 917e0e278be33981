/*
 * Shows a borderless, fixed 650x320 splash form for ten seconds while a logo in its middle steps
 * through a sequence of numbered frame images. The constructor places a SplashLogo child over the
 * designer's full-size picture box, and the Shown handler starts two timers that share the form's
 * state. The fast timer advances colorCount and loads one frame file per tick. The slow timer
 * fires once, stops and disposes the fast one, and ends the form with DialogResult.OK. CopySetting
 * fills a settings folder under the startup path with .stn files that are not already there.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Telerik.WinControls.UI;

namespace ShopAcc._00Settings.SettingForms
{
    public partial class FrmSplashScreen : RadForm
    {
        /// <summary>
        /// Fires once, after ten seconds, and ends the splash; it is created in the Shown handler,
        /// so the countdown starts only once the form is on screen.
        /// </summary>
        private Timer tmr;
        /// <summary>
        /// Drives the logo frames every 70 ms until tmr_Tick stops and disposes it.
        /// </summary>
        private Timer textTimer;
        /// <summary>
        /// Frame index read by TextTimer_Tick; it starts at 0, but the wrap-around in case 26
        /// returns it to 1, so case 0 runs only on the very first tick.
        /// </summary>
        private int colorCount = 0;
        /// <summary>
        /// Declared as SplashLogo rather than PictureBox, so calls to Load reach the hiding Load
        /// below and get the separator rewrite.
        /// </summary>
        private SplashLogo imgLogo = new SplashLogo();

        public FrmSplashScreen()
        {
            InitializeComponent();
            // Adding the logo as a child of pictureBox1 rather than of the form lets its
            // transparent background show the picture box's image behind it, since WinForms paints
            // a transparent control with its parent's content.
            pictureBox1.Controls.Add(imgLogo);
            // Roughly centers the 265x140 logo in the 650x320 client area: (650 - 265) / 2 is
            // 192.5 and (320 - 140) / 2 is 90.
            imgLogo.Location = new Point(190, 90);
            imgLogo.BackColor = Color.Transparent;
            imgLogo.Size = new Size(265, 140);
        }

        private void FrmSplashScreen_Shown(object sender, EventArgs e)
        {
            tmr = new Timer();
            // Ten seconds is about 142 ticks of the 70 ms timer: 27 ticks for the first pass and
            // 26 for each later pass, so the animation runs a little over five passes.
            tmr.Interval = 10000;
            tmr.Start();
            tmr.Tick += new EventHandler(tmr_Tick);

            textTimer = new Timer();
            // At 70 ms per tick, one pass over cases 1 to 26 takes 26 × 70 = 1820 ms.
            textTimer.Interval = 70;
            textTimer.Start();
            textTimer.Tick += new EventHandler(TextTimer_Tick);
        }

        private void TextTimer_Tick(object sender, EventArgs e)
        {
            // The logo is hidden during cases 0 to 3 and 23 to 26 and shown from case 4. From case
            // 4 to case 22 the file number climbs from 10 to 100 in steps of 10 and then falls
            // back to 10.
            switch (colorCount)
            {
                case 0:
                    imgLogo.Visible = false;
                    // Frame files come from a SplashScreen folder under the executable's folder;
                    // SplashLogo.Load rewrites the backslashes for the running system.
                    imgLogo.Load(Application.StartupPath + "\\SplashScreen\\265x140_10.png");
                    break;
                case 1:
                    imgLogo.Load(Application.StartupPath + "\\SplashScreen\\265x140_10.png");
                    break;
                case 2:
                    imgLogo.Load(Application.StartupPath + "\\SplashScreen\\265x140_10.png");
                    break;
                case 3:
                    imgLogo.Load(Application.StartupPath + "\\SplashScreen\\265x140_10.png");
                    break;
                case 4:
                    imgLogo.Visible = true;
                    imgLogo.Load(Application.StartupPath + "\\SplashScreen\\265x140_10.png");
                    break;
                case 5:
                    imgLogo.Load(Application.StartupPath + "\\SplashScreen\\265x140_20.png");
                    break;
                case 6:
                    imgLogo.Load(Application.StartupPath + "\\SplashScreen\\265x140_30.png");
                    break;
                case 7:
                    imgLogo.Load(Application.StartupPath + "\\SplashScreen\\265x140_40.png");
                    break;
                case 8:
                    imgLogo.Load(Application.StartupPath + "\\SplashScreen\\265x140_50.png");
                    break;
                case 9:
                    imgLogo.Load(Application.StartupPath + "\\SplashScreen\\265x140_60.png");
                    break;
                case 10:
                    imgLogo.Load(Application.StartupPath + "\\SplashScreen\\265x140_70.png");
                    break;
                case 11:
                    imgLogo.Load(Application.StartupPath + "\\SplashScreen\\265x140_80.png");
                    break;
                case 12:
                    imgLogo.Load(Application.StartupPath + "\\SplashScreen\\265x140_90.png");
                    break;
                case 13:
                    imgLogo.Load(Application.StartupPath + "\\SplashScreen\\265x140_100.png");
                    break;
                case 14:
                    imgLogo.Load(Application.StartupPath + "\\SplashScreen\\265x140_90.png");
                    break;
                case 15:
                    imgLogo.Load(Application.StartupPath + "\\SplashScreen\\265x140_80.png");
                    break;
                case 16:
                    imgLogo.Load(Application.StartupPath + "\\SplashScreen\\265x140_70.png");
                    break;
                case 17:
                    imgLogo.Load(Application.StartupPath + "\\SplashScreen\\265x140_60.png");
                    break;
                case 18:
                    imgLogo.Load(Application.StartupPath + "\\SplashScreen\\265x140_50.png");
                    break;
                case 19:
                    imgLogo.Load(Application.StartupPath + "\\SplashScreen\\265x140_40.png");
                    break;
                case 20:
                    imgLogo.Load(Application.StartupPath + "\\SplashScreen\\265x140_30.png");
                    break;
                case 21:
                    imgLogo.Load(Application.StartupPath + "\\SplashScreen\\265x140_20.png");
                    break;
                case 22:
                    imgLogo.Load(Application.StartupPath + "\\SplashScreen\\265x140_10.png");
                    break;
                case 23:
                    imgLogo.Visible = false;
                    imgLogo.Load(Application.StartupPath + "\\SplashScreen\\265x140_10.png");
                    break;
                case 24:
                    imgLogo.Load(Application.StartupPath + "\\SplashScreen\\265x140_10.png");
                    break;
                case 25:
                    imgLogo.Load(Application.StartupPath + "\\SplashScreen\\265x140_10.png");
                    break;
                case 26:
                    imgLogo.Load(Application.StartupPath + "\\SplashScreen\\265x140_10.png");
                    // The increment below still runs after this reset, so the next tick runs case
                    // 1. Case 0 and its Visible = false are never repeated, and the logo stays
                    // hidden from case 23 until case 4 of the next pass.
                    colorCount = 0;
                    break;
            }
            // Runs after every case, including the reset, so the value seen by the switch stays
            // between 0 and 26.
            colorCount++;
        }

        private void tmr_Tick(object sender, EventArgs e)
        {
            // Stopping tmr makes this handler run only once. textTimer is stopped and disposed
            // before the result is set, so it produces no further frame ticks.
            tmr.Stop();
            textTimer.Stop();
            textTimer.Dispose();
            // On a form shown with ShowDialog, setting DialogResult closes it and hands OK back to
            // the caller.
            DialogResult = DialogResult.OK;
        }

        private void FrmSplashScreen_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Copies each known .stn file from the startup folder into the CyrorexSetting folder. A
        /// file is copied only when the target does not exist yet, so a copy already in that folder
        /// is never replaced even though overwrite is true. A source file that is missing is
        /// skipped.
        /// </summary>
        private void CopySetting()
        {
            // File.Copy needs the target folder to exist, so the folder is created before any
            // copy.
            if (!System.IO.Directory.Exists(Application.StartupPath + "\\CyrorexSetting"))
            {
                System.IO.Directory.CreateDirectory(Application.StartupPath + "\\CyrorexSetting");
            }
            // Each of the seven blocks from here repeats one pattern for one file name. The empty
            // catch means a failed copy of one file is ignored and the next file is still tried.
            if (System.IO.File.Exists(Application.StartupPath + "/Index.stn"))
            {
                try
                {
                    if (!System.IO.File.Exists(Application.StartupPath + "/CyrorexSetting/Index.stn"))
                        System.IO.File.Copy(Application.StartupPath + "/Index.stn", Application.StartupPath + "/CyrorexSetting/Index.stn", true);
                }
                catch { }
            }

            if (System.IO.File.Exists(Application.StartupPath + "/Shortcut.stn"))
            {
                try
                {
                    if (!System.IO.File.Exists(Application.StartupPath + "/CyrorexSetting/Shortcut.stn"))
                        System.IO.File.Copy(Application.StartupPath + "/Shortcut.stn", Application.StartupPath + "/CyrorexSetting/Shortcut.stn", true);
                }
                catch { }
            }

            if (System.IO.File.Exists(Application.StartupPath + "/LabelPrinter.stn"))
            {
                try
                {
                    if (!System.IO.File.Exists(Application.StartupPath + "/CyrorexSetting/LabelPrinter.stn"))
                        System.IO.File.Copy(Application.StartupPath + "/LabelPrinter.stn", Application.StartupPath + "/CyrorexSetting/LabelPrinter.stn", true);
                }
                catch { }
            }

            if (System.IO.File.Exists(Application.StartupPath + "/FontColor.stn"))
            {
                try
                {
                    if (!System.IO.File.Exists(Application.StartupPath + "/CyrorexSetting/FontColor.stn"))
                        System.IO.File.Copy(Application.StartupPath + "/FontColor.stn", Application.StartupPath + "/CyrorexSetting/FontColor.stn", true);
                }
                catch { }
            }

            if (System.IO.File.Exists(Application.StartupPath + "/FishPrinter.stn"))
            {
                try
                {
                    if (!System.IO.File.Exists(Application.StartupPath + "/CyrorexSetting/FishPrinter.stn"))
                        System.IO.File.Copy(Application.StartupPath + "/FishPrinter.stn", Application.StartupPath + "/CyrorexSetting/FishPrinter.stn", true);
                }
                catch { }
            }

            if (System.IO.File.Exists(Application.StartupPath + "/CashSale.stn"))
            {
                try
                {
                    if (!System.IO.File.Exists(Application.StartupPath + "/CyrorexSetting/CashSale.stn"))
                        System.IO.File.Copy(Application.StartupPath + "/CashSale.stn", Application.StartupPath + "/CyrorexSetting/CashSale.stn", true);
                }
                catch { }
            }

            if (System.IO.File.Exists(Application.StartupPath + "/CashSale2.stn"))
            {
                try
                {
                    if (!System.IO.File.Exists(Application.StartupPath + "/CyrorexSetting/CashSale2.stn"))
                        System.IO.File.Copy(Application.StartupPath + "/CashSale2.stn", Application.StartupPath + "/CyrorexSetting/CashSale2.stn", true);
                }
                catch { }
            }
        }
    }

    /// <summary>
    /// The logo box; it loads the frame files by a path with this system's separator, since the picture
    /// library of Mono takes the Windows backslashes literally (the program's other file access maps them).
    /// </summary>
    class SplashLogo : PictureBox
    {
        /// <summary>
        /// Declared with new, so it hides PictureBox.Load rather than overriding it. Only calls
        /// made through a SplashLogo reference, such as imgLogo, take this path.
        /// </summary>
        public new void Load(string url)
        {
            // Where the separator is '/', "...\\SplashScreen\\265x140_10.png" becomes
            // ".../SplashScreen/265x140_10.png"; on Windows the path is unchanged. The file is
            // read when Load is called, so every tick loads its frame from disk again.
            base.Load(url.Replace('\\', System.IO.Path.DirectorySeparatorChar));
        }
    }
}
