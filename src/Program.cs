using System;
using System.Drawing;
using System.Windows.Forms;

namespace Veldatra
{
    internal static class Program
    {
        /// <summary>
        /// The start: the data folder and profile are found before the main window is built
        /// (its constructor reads the result), a splash window shows until the main window lets
        /// it close, then the main window runs.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            CommonValues.MySettings.Initialise();

            Form splash = ShowSplash();
            FrmMain mainForm = new FrmMain();
            if (CommonValues.exitApplication || mainForm.IsDisposed)
            {
                splash.Close();
                return;
            }
            Application.Run(mainForm);
        }

        /// <summary>
        /// A small window with the program's name and version. It goes behind other windows while
        /// a dialog of the start-up is open (SplashScreenBack 2) and closes when the main window
        /// allows it (SplashScreenCanClose).
        /// </summary>
        static Form ShowSplash()
        {
            Form splash = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                StartPosition = FormStartPosition.CenterScreen,
                Size = new Size(360, 120),
                BackColor = Color.Black,
                ShowInTaskbar = false,
                TopMost = true
            };
            splash.Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                ForeColor = Color.White,
                Font = new Font(FontFamily.GenericSansSerif, 16f),
                TextAlign = ContentAlignment.MiddleCenter,
                Text = Application.ProductName + " " + CommonValues.Veldatra_MajorVersion + "." + CommonValues.Veldatra_MinorVersion
            });
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (CommonValues.SplashScreenCanClose)
                {
                    timer.Stop();
                    splash.Close();
                }
                else if (CommonValues.SplashScreenBack == 2 && splash.TopMost)
                {
                    splash.TopMost = false;
                    splash.SendToBack();
                }
            };
            timer.Start();
            splash.Show();
            Application.DoEvents();
            return splash;
        }
    }
}
