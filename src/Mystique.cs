using System;
using System.Diagnostics;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace Mystique
{
    public partial class Mystique : Form
    {
        public const string Mystique_URL =
            "http://www.author-site.example/Papers/Mystique/Mystique.html";

        enum Mirror
        {
            Variable, One, Two, Four, Eight
        }

        enum Wipe
        {
            None, Box, Octagon, Horizontal, Vertical
        }

        struct LINE
        {
            public Point p1;
            public Point p2;
            public Mirror mirror;
            public Color color;
        }

        Random rnd = new Random();  // be lazy once.

        Properties.Settings Settings =
            Properties.Settings.Default;

        LINE[] lines = new LINE[0];  // populated at initialize time.

        bool cycle;  // the drawing algorithm uses this state to change
                     // colors based on negative progression

        Rectangle limit;  // DrawLine doesn't exceed this limit
                          // change direction interior to the limit

        int current_line;  // cycles through cache of lines
        Point current_p1;  // starting point for first drawn line
        Point current_p2;  // starting point for second drawn line
        Color current_color;  // color for left and right lines
        public Point delta1;  // each call, add delta to current_p1
        public Point delta2;  // each call, add delta to current_p2
        Mirror current_mirror;  // mirror immediately after create

        DateTime last_wipe = DateTime.Now;
        public Timer speedTimer = new Timer();  // for DrawLine and animation

        Wipe current_wipe;
        Wipe next_wipe;

        int current_wipe_index;  // clean-up code has index where it will stop
        Color old_wipe_color;    // this wipes current_wipe_color
        Color current_wipe_color;  // DarkTest makes sure wipe is visible

        public Mystique()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new Mystique());
        }

        //
        // Event Handlers
        //

        private void Mystique_Load(object sender, EventArgs e)
        {
            // If the settings aren't available, set them.
            // If the settings are available, restore them.

            if (Settings.WindowPosition.IsEmpty)
            {
                // An empty stored position means no earlier run was saved, so the designer bounds
                // are kept and stored.
                Settings.WindowPosition = Bounds;
            }
            else
            {
                Bounds = Settings.WindowPosition;
            }

            // Even when you build a program with an icon, you need to
            // explicitly state that it is the program icon during Load.

            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);

            // Each tick draws another line pair and moves the delta.

            speedTimer.Tick += new EventHandler(DrawLine);
        }

        private void Mystique_Shown(object sender, EventArgs e)
        {
            // Setting Start Position to Manual in the designer results in
            //      1.  The initial window size as wide as the screen
            //      2.  The default location at (0, 0)
            //
            // Returning the Start Position to Manual here in the code results
            // in an initial window determined by the restored settings.

            StartPosition = FormStartPosition.Manual;

            // Each Change call below also saves the setting and restarts drawing.
            menuViewAuto.Checked = Settings.AutoPattern;
            menuViewCycle.Checked = Settings.ColorCycle;
            ChangeSpeed(Settings.Speed);
            ChangeMirror(Settings.Mirror);
            ChangeWipe(Settings.Wipe);

            // let Paint create first drawing
        }

        private void Mystique_LocationChanged(object sender, EventArgs e)
        {
            // Setting Start Position to Manual in the designer results in
            //      1.  The initial window size as wide as the screen
            //      2.  The default location at (0, 0)
            //
            // Returning the Start Position to Manual here in the code results
            // in an initial window determined by the restored settings.

            // This code ignores location changes until the Start Position
            // has been changed to Manual during Shown.

            if (FormStartPosition.Manual != StartPosition)
            {
                // Location changes raised before Shown sets Manual are ignored, so the designer's
                // initial placement never overwrites the stored position.
                return;
            }

            if (FormWindowState.Minimized == WindowState)
            {
                DrawingToggle(false);
                return;
            }

            if (FormWindowState.Maximized == WindowState)
            {
                // Maximized bounds are not stored, so the saved position stays that of the
                // restored window.
                return;
            }

            Settings.WindowPosition = this.Bounds;
            Settings.Save();

            // limit holds screen coordinates, so a moved window must be measured again. This also
            // clears the screen and starts a new pattern.
            menuViewInitialize_Click(null, null);
        }

        private void Mystique_Paint(object sender, PaintEventArgs e)
        {
            // only initialize if the user's visual cue is present.

            if (!ContainsFocus)
                return;

            // Each repaint while focused clears the screen and starts a new random pattern instead
            // of redrawing the old lines.
            menuViewInitialize_Click(null, null);
        }

        private void Mystique_Activated(object sender, EventArgs e)
        {
            DrawingStart();
        }

        private void Mystique_Deactivate(object sender, EventArgs e)
        {
            // Losing focus stops drawing; Activated starts it again.
            DrawingToggle(false);
        }

        private void Mystique_MouseClick(object sender, MouseEventArgs e)
        {
            if (MouseButtons.Left == e.Button)
            {
                DrawingToggle(true);
            }

            if (MouseButtons.Right == e.Button)
            {
                MaxScreen(true);
            }
        }

        private void Mystique_FormClosing(object sender, FormClosingEventArgs e)
        {
            DrawingToggle(false);
            // With the timer null, DrawingToggle returns at once, so events raised during shutdown
            // cannot start it again.
            speedTimer = null;
        }

        private void menuFile_Popup(object sender, EventArgs e)
        {
            // Opening any top-level menu stops the timer. Item handlers that call DrawingStart
            // restart it.
            DrawingToggle(false);
        }

        private void menuFileExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void menuView_Popup(object sender, EventArgs e)
        {
            DrawingToggle(false);
        }

        private void menuViewInitialize_Click(object sender, EventArgs e)
        {
            DrawingToggle(false);

            Graphics g = CreateGraphics();

            // RandomColor with black excluded returns a clear color whose channels sum to at least
            // 380.
            old_wipe_color = RandomColor(Color.Black, Color.Black);

            // Select a random color as the current cache.
            // Clear the graphics to the color.

            g.Clear(old_wipe_color);
            g.Dispose();

            // Measure the current client area as the limit.

            limit = this.RectangleToScreen(ClientRectangle);
            // RectangleToScreen gives screen coordinates, which ControlPaint.DrawReversibleLine
            // works in. After shrinking by one, limit.Right and limit.Bottom are the last client
            // pixel column and row. For example, a client 498 wide gives a width of 497 and Right
            // = X + 497.
            limit.Width -= 1;  // increase chance of seeing graphic artifacts
            limit.Height -= 1;

            // Set the lines cache to zero.
            // This avoids growing the cache after (0, 0) location changes.

            lines = new LINE[limit.Height];  // need a reference type for DrawLine
            // The cache gets one slot per limit row, so a taller window leaves a longer trail. The
            // new array drops the old pairs without erasing them, because Clear above has already
            // wiped the screen.
            current_line = 0;

            // Select random starting points within limit.
            // Select a random color for the line.
            // Select small random directions deltas to apply during each draw.

            current_p1 = RandomPoint(limit);
            current_p2 = RandomPoint(limit);
            // The line color must contrast with the cleared background.
            current_color = RandomColor(old_wipe_color, old_wipe_color);
            RandomDelta();

            // Setting None makes NewWipe adopt next_wipe at once and restart its index for the
            // newly cleared screen.
            current_wipe = Wipe.None;
            NewWipe();

            DrawingStart();
        }

        private void menuViewAuto_Click(object sender, EventArgs e)
        {
            Settings.AutoPattern = ! menuViewAuto.Checked;
            menuViewAuto.Checked = Settings.AutoPattern;
            Settings.Save();

            DrawingStart();
        }

        private void menuViewCycle_Click(object sender, EventArgs e)
        {
            Settings.ColorCycle = ! menuViewCycle.Checked;
            menuViewCycle.Checked = Settings.ColorCycle;
            Settings.Save();

            DrawingStart();
        }

        private void menuViewPause_Click(object sender, EventArgs e)
        {
            menuViewPause.Checked = ! menuViewPause.Checked;
            // the same as toggle only on
            DrawingStart();
        }

        private void menuViewMax_Click(object sender, EventArgs e)
        {
            MaxScreen(true);
        }

        private void menuViewStop_Click(object sender, EventArgs e)
        {
            DrawingToggle(true);
        }

        private void menuSpeed_Popup(object sender, EventArgs e)
        {
            DrawingToggle(false);
        }

        // DrawLine picks the value up after the next run of the timer.

        private void menuSpeed1_Click(object sender, EventArgs e)
        {
            ChangeSpeed(1);
        }

        private void menuSpeed2_Click(object sender, EventArgs e)
        {
            ChangeSpeed(2);
        }

        private void menuSpeed3_Click(object sender, EventArgs e)
        {
            ChangeSpeed(3);
        }

        private void menuSpeed4_Click(object sender, EventArgs e)
        {
            ChangeSpeed(4);
        }

        private void menuSpeed5_Click(object sender, EventArgs e)
        {
            ChangeSpeed(5);
        }

        private void menuSpeed6_Click(object sender, EventArgs e)
        {
            ChangeSpeed(6);
        }

        private void menuSpeed7_Click(object sender, EventArgs e)
        {
            ChangeSpeed(7);
        }

        private void menuSpeed8_Click(object sender, EventArgs e)
        {
            ChangeSpeed(8);
        }

        private void menuSpeed9_Click(object sender, EventArgs e)
        {
            ChangeSpeed(9);
        }

        private void menuMirror_Popup(object sender, EventArgs e)
        {
            DrawingToggle(false);
        }

        private void menuMirrorVariable_Click(object sender, EventArgs e)
        {
            ChangeMirror(0);
        }

        private void menuMirror1_Click(object sender, EventArgs e)
        {
            ChangeMirror(1);
        }

        private void menuMirror2_Click(object sender, EventArgs e)
        {
            ChangeMirror(2);
        }

        private void menuMirror4_Click(object sender, EventArgs e)
        {
            ChangeMirror(3);
        }

        private void menuMirror8_Click(object sender, EventArgs e)
        {
            ChangeMirror(4);
        }
        
        private void menuWipe_Popup(object sender, EventArgs e)
        {
            DrawingToggle(false);
        }

        private void menuWipeNone_Click(object sender, EventArgs e)
        {
            ChangeWipe(0);
        }

        private void menuWipeBox_Click(object sender, EventArgs e)
        {
            ChangeWipe(1);
        }

        private void menuWipeOctagon_Click(object sender, EventArgs e)
        {
            ChangeWipe(2);
        }

        private void menuWipeHorizontal_Click(object sender, EventArgs e)
        {
            ChangeWipe(3);
        }

        private void menuWipeVertical_Click(object sender, EventArgs e)
        {
            ChangeWipe(4);
        }

        private void menuHelp_Popup(object sender, EventArgs e)
        {
            DrawingToggle(false);
        }

        private void menuHelpOnline_Click(object sender, EventArgs e)
        {
            Process p = new Process();
            p.StartInfo.FileName = Mystique_URL;
            p.Start();
        }

        private void menuHelpLocal_Click(object sender, EventArgs e)
        {
            string path =
                AppDomain.CurrentDomain.BaseDirectory + "\\Mystique.html";

            // restore the help file, if not available

            if (!File.Exists(path))
            {
                // When the help file is missing, writes a short placeholder giving the online
                // address and this path, so the open below has a file to show.
                string[] temp = { "Open online location", Mystique_URL,
                    "and save a local copy to", path };
                File.WriteAllLines(path, temp );
            }

            Process p = new Process();
            p.StartInfo.FileName = path;
            p.Start();
        }

        private void menuHelpAbout_Click(object sender, EventArgs e)
        {
            AboutBox b = new AboutBox();
            b.Font = new Font(SystemFonts.MessageBoxFont,
                SystemFonts.MessageBoxFont.Style);  // I want unique appearance
            b.ShowDialog(this);

            DrawingStart();
        }

        //
        // Methods
        //

        // The function provides two lines each time it is called.
        // Line A goes from p1 to p2
        // Line B goes from p2 to p1
        // The intial random algorithm scales through color spectrum & wraps
        // The moving lines incur endpoint changes and reverse at mirror edge.

        void DrawLine(object sender, EventArgs e)
        {
            // Gets called once more after Stop is selected.
            // Otherwise draws and preps for next draw.

            if (0 == lines.Length)
                return;

            // The wipe advances one frame per tick, before the line steps and regardless of the
            // speed repeat.
            DrawWipe();

            int repeat;

            // at highest speed, draw the current pair eight times
            // before updating the view again.

            if (9 == Settings.Speed)
                repeat = 8;
            else
                repeat = 1;

            // Each step XOR-draws the slot's old pair, which removes the pair stored there one
            // full pass earlier. It then stores the current pair and draws it. So the screen holds
            // at most lines.Length pairs, and the order must stay erase, store, draw.
            for (; 0 < repeat; repeat--)
            {
                // two lines, from p1 to p2 and from p2 to p1
                MirrorLine();

                // update cache
                lines[current_line].p1 = current_p1;
                lines[current_line].p2 = current_p2;
                lines[current_line].color = current_color;
                // The mirror is kept per slot so that erasing a pair draws the same number of
                // reflections as drawing it did, even after current_mirror has changed.
                lines[current_line].mirror = current_mirror;

                // erase the line pair by writing it a second time
                MirrorLine();

                // advance and cycle line
                current_line++;
                if (current_line >= lines.Length)
                {
                    current_line = 0;
                    // cycle flips on every wrap, so the changes below happen every second pass,
                    // i.e. every 2 × lines.Length steps. With a limit 318 high, that is every 636
                    // steps.
                    cycle = ! cycle;

                    // cache has n lines, each n / 2 color difference
                    // every n iterations, undraw and set state for next set

                    if (cycle)
                    {
                        if (menuViewAuto.Checked)
                            RandomDelta();

                        if (menuViewCycle.Checked)
                            current_color =
                                RandomColor(old_wipe_color, current_wipe_color);

                        // rnd.Next excludes its upper bound, so Variable mode picks One, Two or
                        // Four (values 1 to 3).
                        if (menuMirrorVariable.Checked)
                            current_mirror = (Mirror)rnd.Next(1, 4);

                        // Pause stops the timer right after the new pattern is chosen, and any
                        // remaining repeat steps of this tick are skipped.
                        if (menuViewPause.Checked)
                        {
                            DrawingToggle(false);
                            return;
                        }
                    }
                }

                // Out of limit?  Reverse direction.
                // This is rffective only for the duration of one step
                // but it changes the view over the next step.

                Point extend;

                extend = current_p1;
                extend.Offset(delta1);
                // The next position is tested before moving. An axis that would leave the limit
                // has its delta negated first, so the point moves back inward on this same step.
                if (!limit.Contains(extend))
                {
                    if (OutRange(extend.X, limit.X, limit.X + limit.Width))
                        delta1.X = -delta1.X;
                    if (OutRange(extend.Y, limit.Y, limit.Y + limit.Height))
                        delta1.Y = -delta1.Y;
                }
                current_p1.Offset(delta1);

                extend = current_p2;
                extend.Offset(delta2);
                if (!limit.Contains(extend))
                {
                    if (OutRange(extend.X, limit.X, limit.X + limit.Width))
                        delta2.X = -delta2.X;
                    if (OutRange(extend.Y, limit.Y, limit.Y + limit.Height))
                        delta2.Y = -delta2.Y;
                }
                current_p2.Offset(delta2);
            }
        }

        // Change the refresh rate of the timer together with the count of
        // writes per call.  Slower speeds update after one write.  Faster
        // speeds require more than one write in order to masure on the
        // screen.

        void ChangeSpeed(int new_speed)
        {
            // Only 1 to 9 are accepted.
            if (OutRange(new_speed, 1, 9))
                return;

            Settings.Speed = new_speed;
            Settings.Save();

            // Speeds 8 and 9 use a 1 ms interval. Below that, each step down doubles the interval:
            // speed 7 gives 10 << 1 = 20 ms, speed 5 gives 80 ms and speed 1 gives 1280 ms. Speed
            // 9 also draws eight steps per tick in DrawLine.
            if (7 < new_speed)
                speedTimer.Interval = 1;
            else
                speedTimer.Interval = 10 << (8 - new_speed);

            DrawingStart();

            menuSpeed1.Checked = 1 == new_speed;
            menuSpeed2.Checked = 2 == new_speed;
            menuSpeed3.Checked = 3 == new_speed;
            menuSpeed4.Checked = 4 == new_speed;
            menuSpeed5.Checked = 5 == new_speed;
            menuSpeed6.Checked = 6 == new_speed;
            menuSpeed7.Checked = 7 == new_speed;
            menuSpeed8.Checked = 8 == new_speed;
            menuSpeed9.Checked = 9 == new_speed;
        }

        void ChangeMirror(int new_mirror)
        {
            // Values outside 0 to 4 leave settings and menus untouched; OutRange includes both
            // ends.
            if (OutRange(new_mirror, 0, 4))
                return;

            Settings.Mirror = new_mirror;
            Settings.Save();

            // At 0 (Variable), current_mirror keeps its value until DrawLine picks a random one at
            // the next cycle.
            if (0 < new_mirror)
                current_mirror = (Mirror)new_mirror;

            menuMirrorVariable.Checked = 0 == new_mirror;
            menuMirror1.Checked = 1 == new_mirror;
            menuMirror2.Checked = 2 == new_mirror;
            // The Four item maps to value 3 and Eight to 4, matching the Mirror enum order.
            menuMirror4.Checked = 3 == new_mirror;
            menuMirror8.Checked = 4 == new_mirror;

            DrawingStart();
        }

        void ChangeWipe(int new_wipe)
        {
            if (OutRange(new_wipe, 0, 4))
                return;

            Settings.Wipe = new_wipe;
            Settings.Save();

            next_wipe = (Wipe)new_wipe;
            // A running wipe is not interrupted. The new choice waits in next_wipe until NewWipe
            // runs at the end of the current wipe.
            if (Wipe.None == current_wipe)
                NewWipe();

            menuWipeNone.Checked = 0 == new_wipe;
            menuWipeBox.Checked = 1 == new_wipe;
            menuWipeOctagon.Checked = 2 == new_wipe;
            // Likewise for Wipe: Horizontal is 3 and Vertical is 4.
            menuWipeHorizontal.Checked = 3 == new_wipe;
            menuWipeVertical.Checked = 4 == new_wipe;

            DrawingStart();
        }

        Point RandomPoint(Rectangle rectangle)
        {
            // Next excludes the upper bound, so the point passes Rectangle.Contains for the limit.
            return new Point
            {
                X =
                    rnd.Next(rectangle.X, rectangle.X + rectangle.Width),
                Y =
                    rnd.Next(rectangle.Y, rectangle.Y + rectangle.Height)
            };
        }

        void RandomDelta()
        {
            // make sure p1 and p2 don't merge immediately by having
            // them move in the same direction.

            int half_height = limit.Height / 2;
 
            // Retries until at least one delta is non-zero. The other tests reject a draw when, on
            // an axis, both points move the same way, or one point stands still and the other
            // moves only along that axis, while the signed difference p1 minus p2 there is below
            // half the limit height.
            for (; ;)
            {
                // Next(-3, 3) yields -3 to 2.
                delta1.X = rnd.Next(-3, 3);
                delta1.Y = rnd.Next(-3, 3);
                delta2.X = rnd.Next(-3, 3);
                delta2.Y = rnd.Next(-3, 3);

                if (delta1.IsEmpty && delta2.IsEmpty)
                    continue;

                if (delta1.IsEmpty && 0 == delta2.X
                    && (half_height > (current_p1.X - current_p2.X)))
                {
                    continue;
                }
                
                if (delta1.IsEmpty && 0 == delta2.Y
                    && (half_height > (current_p1.Y - current_p2.Y)))
                {
                    continue;
                }

                if (delta2.IsEmpty && 0 == delta1.X
                    && (half_height > (current_p1.X - current_p2.X)))
                {
                    continue;
                }

                if (delta2.IsEmpty && 0 == delta1.Y
                    && (half_height > (current_p1.Y - current_p2.Y)))
                {
                    continue;
                }
                
                if (delta1.X == delta2.X
                    && (half_height > (current_p1.X - current_p2.X)))
                {
                    continue;
                }
                
                if (delta1.Y == delta2.Y
                    && (half_height > (current_p1.Y - current_p2.Y)))
                {
                    continue;
                }

                break;
            }
        }

        Color RandomColor(Color ex1, Color ex2)
        {
            Color color;

            // Retries until DarkTest passes against both excluded colors; ex1 and ex2 may be the
            // same color.
            do
            {
                int red;
                int green;
                int blue;

                // Next excludes the upper bound, so each channel is 0 to 254.
                red = rnd.Next(0, 255);
                green = rnd.Next(0, 255);
                blue = rnd.Next(0, 255);
                color = Color.FromArgb(red, green, blue);
            } while (DarkTest(color, ex1) || DarkTest(color, ex2));

            return color;
        }

        // The test is heavily biased toward zero.  For the relative color
        // scale, expect R, G, and B representation to be about one-half.
        // Looking at the frame relative to background is expected to be on
        // more than the ~86% of the frame that sets the background color.

        bool DarkTest(Color color, Color background)
        {
            // Computing the color, relative to a small number is better than
            // limiting the solution set.

            int value = color.R ^ background.R;
            value += color.G ^ background.G;
            value += color.B ^ background.B;

            // Sums the bitwise XOR of each channel, from 0 to 765, and reports true (too close)
            // below 380. Against black the XOR is the channel itself, so (200, 100, 50) sums to
            // 350 and is rejected.
            if (760 / 2 > value)
                return true;

            return false;
        }

        bool OutRange(int i, int low, int high)
        {
            if (i > high)
                return true;

            if (i < low)
                return true;

            return false;
        }

        void MaxScreen(bool toggle)
        {
            // toggle true flips the Max Screen state. false always returns to the bordered window
            // with its menu.
            if (toggle)
            {
                menuViewMax.Checked = ! menuViewMax.Checked;
            }
            else
            {
                menuViewMax.Checked = false;
            }

            if (menuViewMax.Checked)
            {
                FormBorderStyle = FormBorderStyle.None;
                Menu = null;
                return;
            }

            FormBorderStyle = FormBorderStyle.Sizable;
            Menu = mainMenu;
        }

        // Not clever, but I don't create more than one instance.

        void DrawingStart()
        {
            // Forcing a stop before toggling means the result is always running, whatever Stop
            // showed before.
            DrawingToggle(false);
            DrawingToggle(true);
        }

        /// <summary>
        /// toggle true flips the Stop check and false always sets it. The timer runs exactly when
        /// Stop is unchecked.
        /// </summary>
        void DrawingToggle(bool toggle)
        {
            if (null == speedTimer)
                return;

            if (toggle)
            {
                menuViewStop.Checked = !menuViewStop.Checked;
            }
            else
            {
                // menu handlers use this to stop before any handling.
                // shortcut handlers use this and timer start/stop below.

                menuViewStop.Checked = true;
            }

            if (menuViewStop.Checked)
            {
                speedTimer.Stop();
            }
            else
            {
                speedTimer.Start();
            }
        }

        // Opposing corners make a mirror image of each other.
        // Opposing edges make a mirror image of each other.
        // Reduplicating the line does the depth mirror.
        // Reduplicating again removes the depth mirror.

        void MirrorLine()
        {
            // Slots never written still hold the default color, whose ARGB value is 0. RandomColor
            // always builds colors with alpha 255, so only unfilled slots are skipped.
            if (0 == lines[current_line].color.ToArgb())
                return;

            Color color;
            Point p1, p2;
            int delta_y1, delta_x1, delta_y2, delta_x2;

            color = lines[current_line].color;
            p1 = lines[current_line].p1;
            p2 = lines[current_line].p2;

            // corner back-to-back and inverted

            delta_y1 = p1.Y - limit.Y;
            delta_x1 = p1.X - limit.X;

            // Left equals X, so this first line is the stored pair unchanged. The later lines
            // reflect it about the limit's centre or its middle lines.
            p1 = new Point(limit.Left + delta_x1, limit.Top + delta_y1);

            delta_y2 = p2.Y - limit.Y;
            delta_x2 = p2.X - limit.X;

            p2 = new Point(limit.Left + delta_x2, limit.Top + delta_y2);

            ControlPaint.DrawReversibleLine(p1, p2, color);
            // Mirror One draws 1 line, Two draws 2, Four draws 4 and Eight draws 8.
            if (Mirror.One == lines[current_line].mirror)
                return;

            p1 = new Point(limit.Right - delta_x1, limit.Bottom - delta_y1);
            p2 = new Point(limit.Right - delta_x2, limit.Bottom - delta_y2);

            ControlPaint.DrawReversibleLine(p1, p2, color);
            if (Mirror.Two == lines[current_line].mirror)
                return;

            // edge back-to-back and inverted

            p1 = new Point(limit.Left + delta_x1, limit.Bottom - delta_y1);
            p2 = new Point(limit.Left + delta_x2, limit.Bottom - delta_y2);

            ControlPaint.DrawReversibleLine(p1, p2, color);

            p1 = new Point(limit.Right - delta_x1, limit.Top + delta_y1);
            p2 = new Point(limit.Right - delta_x2, limit.Top + delta_y2);

            ControlPaint.DrawReversibleLine(p1, p2, color);
            if (Mirror.Four == lines[current_line].mirror)
                return;

            // horizontal back-to-back

            p1 = new Point(limit.Right - delta_x1, limit.Bottom - delta_y1);
            p2 = new Point(limit.Left + delta_x2, limit.Top + delta_y2);

            ControlPaint.DrawReversibleLine(p1, p2, color);

            p1 = new Point(limit.Left + delta_x1, limit.Top + delta_y1);
            p2 = new Point(limit.Right - delta_x2, limit.Bottom - delta_y2);

            ControlPaint.DrawReversibleLine(p1, p2, color);

            // vertical back-to-back

            p1 = new Point(limit.Right - delta_x1, limit.Top + delta_y1);
            p2 = new Point(limit.Left + delta_x2, limit.Bottom - delta_y2);

            ControlPaint.DrawReversibleLine(p1, p2, color);

            p1 = new Point(limit.Left + delta_x1, limit.Bottom - delta_y1);
            p2 = new Point(limit.Right - delta_x2, limit.Top + delta_y2);

            ControlPaint.DrawReversibleLine(p1, p2, color);
        }

        void DrawWipe()
        {
            switch (current_wipe)
            {
                case Wipe.Box:
                case Wipe.Octagon:
                case Wipe.Horizontal:
                case Wipe.Vertical:
                    break;

                default:
                    return;
            }

            // Each call draws one frame current_wipe_index pixels in from every side of the limit,
            // then steps the index inward. When the sides meet, NewWipe starts the next wipe.
            int left = limit.X + current_wipe_index;
            int top = limit.Y + current_wipe_index;
            int right = limit.Right - current_wipe_index;
            int bottom = limit.Bottom - current_wipe_index;

            // Horizontal and Vertical lines span the whole limit

            if (Wipe.Horizontal == current_wipe)
            {
                // Horizontal draws only the top and bottom lines, at full width, moving toward
                // each other. Vertical draws only the side lines, at full height.
                left = limit.X;
                right = limit.Right;
            }

            if (Wipe.Vertical == current_wipe)
            {
                top = limit.Y;
                bottom = limit.Bottom;
            }

            // Octagon cuts the corners off, a little less each step

            int cut = 0;

            // Example: a limit of 497 by 318 gives 318 / 4 = 79. The corners lose 79 pixels at
            // index 0 and one less each step, and from index 79 on the frame is a plain box.
            if (Wipe.Octagon == current_wipe)
                cut = Math.Max(0, Math.Min(limit.Width, limit.Height) / 4
                    - current_wipe_index);

            Point start;
            Point end;

            if (Wipe.Vertical != current_wipe)
            {
                // Horizontal line at top

                start = new Point(left + cut, top);
                end = new Point(right + 1 - cut, top);

                ControlPaint.DrawReversibleLine(start, end, current_wipe_color);
            
                if (top == bottom)
                {
                    NewWipe();
                    return;
                }

                // Horizontal line at bottom

                start = new Point(left + cut, bottom);
                end = new Point(right + 1 - cut, bottom);

                ControlPaint.DrawReversibleLine(start, end, current_wipe_color);

                top += 1;

                if (bottom == top)
                {
                    NewWipe();
                    return;
                }
            }

            if (Wipe.Horizontal != current_wipe)
            {
                // Vertical line on left

                start = new Point(left, top + cut);
                end = new Point(left, bottom - cut);

                ControlPaint.DrawReversibleLine(start, end, current_wipe_color);

                if (left == right)
                {
                    NewWipe();
                    return;
                }

                // Vertical line on right

                start = new Point(right, top + cut);
                end = new Point(right, bottom - cut);

                ControlPaint.DrawReversibleLine(start, end, current_wipe_color);

                if ((left + 1) == right)
                {
                    NewWipe();
                    return;
                }
            }

            // 45 degree lines between the ends, corner by corner

            if (0 < cut)
            {
                // The four diagonals join the shortened horizontal and vertical lines across each
                // cut corner.
                ControlPaint.DrawReversibleLine(new Point(left + cut - 1, top),
                    new Point(left - 1, top + cut), current_wipe_color);
                ControlPaint.DrawReversibleLine(new Point(right - cut + 1, top),
                    new Point(right + 1, top + cut), current_wipe_color);
                ControlPaint.DrawReversibleLine(
                    new Point(left + cut - 1, bottom - 1),
                    new Point(left - 1, bottom - cut - 1), current_wipe_color);
                ControlPaint.DrawReversibleLine(
                    new Point(right - cut + 1, bottom - 1),
                    new Point(right + 1, bottom - cut - 1), current_wipe_color);
            }

            current_wipe_index += 1;
        }

        void NewWipe()
        {
            current_wipe = next_wipe;
            current_wipe_index = 0;

            // Two colors must be different
            // Two colors may not be black

            DarkTest(current_wipe_color, old_wipe_color);

            old_wipe_color = current_wipe_color;
            // The new wipe color must stand apart from the line color and from the previous wipe
            // color.
            current_wipe_color = RandomColor(current_color, old_wipe_color);
        }
    } // class
} // namespace
