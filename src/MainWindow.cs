/*
 * Shows the window at a spot computed from two registry values, starts a marquee storyboard, and
 * closes the window after eight seconds. The constructor arms a timer before placing the window,
 * so the countdown runs however placement turns out, and the first tick ends the window's life.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Microsoft.Win32;
using System.Threading;

namespace telteRia
{
	/// <summary>
	/// Interaction logic for MainWindow.xaml
	/// </summary>
	public partial class MainWindow : Window
	{
        System.Windows.Forms.Timer closeTimer;
		public MainWindow()
		{
			this.InitializeComponent();
            closeTimer = new System.Windows.Forms.Timer();
            closeTimer.Interval = 8000;
            closeTimer.Tick += new System.EventHandler(closeTimer_Tick);
            closeTimer.Enabled = true;
            placeAndStartMarquee();
		}

        private void placeAndStartMarquee()
        {
            try
            {
                Microsoft.Win32.RegistryKey HKLM = Microsoft.Win32.Registry.LocalMachine;
                Microsoft.Win32.RegistryKey positionKey = HKLM.OpenSubKey("Software\\GigabyteFusion");
                Object value = positionKey?.GetValue("positionX");
                Object value1 = positionKey?.GetValue("positionY");
                positionKey?.Close();
                HKLM.Close();
                string s = (string)value;
                string s1 = (string)value1;
                // A missing key or value casts to null and converts to 0, so the window still moves; a
                // non-string value throws and the window stays put.
                int x = Convert.ToInt32(s);
                int y = Convert.ToInt32(s1);
                // Both coordinates get fixed offsets: with positionX "0" and positionY "0", Top
                // becomes 179 and Left becomes 482.
                this.Top = y + 304 - 125;
                this.Left = x + 672 - 190;
            }
            catch
            {
                
            }
            // The animation starts whether or not placement succeeded, since it sits outside the
            // try block.
            Storyboard HedgeMarqueeAni = (Storyboard)this.FindResource("HedgeMarqueeAni");
            HedgeMarqueeAni.Begin();
        }

        private void closeTimer_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first keeps the window from receiving any further ticks.
            closeTimer.Enabled = false;
            this.Close();
        }
	}
}
