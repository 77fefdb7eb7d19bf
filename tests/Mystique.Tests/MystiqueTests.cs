/*
 * These xUnit tests open real Mystique windows and drive them through their menus, picking each
 * item by menu index and item index. They read private fields and call private handlers by
 * reflection to check drawing, pausing, speed, mirror, wipe and saved settings. Each test adds its
 * forms to a list, and Dispose closes any that are still open. Restarted reloads the shared
 * settings before it builds a new form, so a value that a click saved is read back the way a fresh
 * run would read it. Parallel runs are off at assembly level, so tests never overlap on the one
 * static settings object.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MystiqueTests
{
    // Each test shows real Mystique windows on the display and uses their
    // menus; private state is read by reflection.

    public class MystiqueTests : IDisposable
    {
        /// <summary>
        /// These flags reach both private and protected instance members, such as the OnMouseClick,
        /// OnDeactivate and OnActivated overrides invoked below.
        /// </summary>
        const BindingFlags Private =
            BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// The settings class is found by name, and its static Default property is read with a null
        /// target; the cast lets tests index values by name and call Reload.
        /// </summary>
        static readonly ApplicationSettingsBase settings =
            (ApplicationSettingsBase)typeof(Mystique.Mystique).Assembly
                .GetType("Mystique.Properties.Settings")
                .GetProperty("Default").GetValue(null);

        readonly List<Form> forms = new List<Form>();

        /// <summary>
        /// Forms that Exit already closed are disposed, so the check skips them.
        /// </summary>
        public void Dispose()
        {
            foreach (Form form in forms)
                if (!form.IsDisposed)
                    form.Close();
        }

        /// <summary>
        /// The form is recorded before Show, and DoEvents lets pending load and paint messages run
        /// before the test reads any state.
        /// </summary>
        Mystique.Mystique Started()
        {
            var form = new Mystique.Mystique();
            forms.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        // a new run: the settings come back from where Save() put them
        Mystique.Mystique Restarted()
        {
            settings.Reload();
            return Started();
        }

        /// <summary>
        /// Only fields declared on Mystique are found. A wrong name gives a null FieldInfo and so a
        /// NullReferenceException, and a wrong T fails the cast.
        /// </summary>
        static T Get<T>(Form form, string field)
        {
            return (T)typeof(Mystique.Mystique).GetField(field, Private)
                .GetValue(form);
        }

        /// <summary>
        /// Errors thrown inside the target come back wrapped in TargetInvocationException.
        /// </summary>
        static object Call(Form form, string method, params object[] args)
        {
            return typeof(Mystique.Mystique).GetMethod(method, Private)
                .Invoke(form, args);
        }

        static void DrawLine(Form form)
        {
            // This runs one drawing step directly, with a null sender, whether or not speedTimer
            // is running.
            Call(form, "DrawLine", null, EventArgs.Empty);
        }

        /// <summary>
        /// This throws once the form's Menu is null, as it is in max screen mode.
        /// </summary>
        static MenuItem Item(Form form, int menu, int item)
        {
            return form.Menu.MenuItems[menu].MenuItems[item];
        }

        static void MouseClick(Form form, MouseButtons button)
        {
            // This sends one click at client point (5,5) with no wheel delta.
            typeof(Control).GetMethod("OnMouseClick", Private).Invoke(form,
                new object[] { new MouseEventArgs(button, 1, 5, 5, 0) });
        }

        [Fact]
        public void StartStoresBoundsInitializesAndDraws()
        {
            // The saved position is cleared first, so the assertion proves that starting writes
            // the bounds.
            settings["WindowPosition"] = Rectangle.Empty;
            var form = Started();

            Assert.Equal(form.Bounds, settings["WindowPosition"]);
            // The lines array holds one entry per row of limit.
            Assert.Equal(Get<Rectangle>(form, "limit").Height,
                Get<Array>(form, "lines").Length);
            Assert.True(form.speedTimer.Enabled);

            // The loop pumps messages for up to five seconds, so timer ticks can move current_line
            // off zero.
            DateTime end = DateTime.Now.AddSeconds(5);
            while (0 == Get<int>(form, "current_line") && DateTime.Now < end)
            {
                Thread.Sleep(10);
                Application.DoEvents();
            }
            Assert.NotEqual(0, Get<int>(form, "current_line"));
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            var form = Started();
            Item(form, 0, 0).PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void InitializeRestartsFromTheClientArea()
        {
            var form = Started();
            DrawLine(form);
            Item(form, 1, 6).PerformClick();  // Stop
            // Stop is clicked first, so the enabled timer seen afterwards must come from
            // Initialize. The limit is the client area in screen coordinates, one pixel narrower
            // and shorter: a 400x300 client at (100,150) gives 100,150,399,299.
            Item(form, 1, 0).PerformClick();

            Rectangle limit = form.RectangleToScreen(form.ClientRectangle);
            limit.Width -= 1;
            limit.Height -= 1;
            Assert.Equal(limit, Get<Rectangle>(form, "limit"));
            Assert.Equal(limit.Height, Get<Array>(form, "lines").Length);
            Assert.Equal(0, Get<int>(form, "current_line"));
            Assert.True(form.speedTimer.Enabled);
        }

        [Theory]
        [InlineData(2)]  // Auto Pattern
        [InlineData(3)]  // Cycle Color
        public void ViewTogglesAreSaved(int item)
        {
            var form = Started();
            // The starting state is read rather than assumed, because earlier runs may have saved
            // either value.
            bool was = Item(form, 1, item).Checked;
            Item(form, 1, item).PerformClick();

            Assert.Equal(!was, Item(form, 1, item).Checked);
            Assert.Equal(!was, Item(Restarted(), 1, item).Checked);
        }

        [Fact]
        public void PauseStopsAtTheEndOfACycleAndAClickGoesOn()
        {
            var form = Started();
            // After Pause is clicked, drawing still runs until the current cycle ends.
            Item(form, 1, 4).PerformClick();
            Assert.True(form.speedTimer.Enabled);

            int length = Get<Array>(form, "lines").Length;
            // The loop is bounded by one full cycle of steps, and it ends early once the timer
            // stops.
            for (int i = 0; i < length && form.speedTimer.Enabled; i++)
                DrawLine(form);
            Assert.False(form.speedTimer.Enabled);

            MouseClick(form, MouseButtons.Left);
            Assert.True(form.speedTimer.Enabled);
        }

        [Fact]
        public void MaxScreenHidesBorderAndMenuAndRightClickRestores()
        {
            var form = Started();
            Item(form, 1, 5).PerformClick();
            Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
            Assert.Null(form.Menu);

            MouseClick(form, MouseButtons.Right);
            Assert.Equal(FormBorderStyle.Sizable, form.FormBorderStyle);
            Assert.NotNull(form.Menu);
        }

        [Fact]
        public void StopTogglesTheDrawingAndALeftClickGoesOn()
        {
            var form = Started();
            Item(form, 1, 6).PerformClick();
            Assert.True(Item(form, 1, 6).Checked);
            Assert.False(form.speedTimer.Enabled);

            MouseClick(form, MouseButtons.Left);
            Assert.True(form.speedTimer.Enabled);
        }

        [Fact]
        public void SpeedSetsTheIntervalAndIsSaved()
        {
            var form = Started();
            Item(form, 2, 2).PerformClick();
            // Speed item 2 gives 10 << 5, which is 320 ms.
            Assert.Equal(10 << 5, form.speedTimer.Interval);

            var again = Restarted();
            Assert.True(Item(again, 2, 2).Checked);
            Assert.Equal(10 << 5, again.speedTimer.Interval);

            // This goes back to the first form, since the restarted one was only used to read the
            // saved choice.
            Item(form, 2, 7).PerformClick();
            Assert.Equal(1, form.speedTimer.Interval);

            // the fastest speed takes eight steps a tick
            Item(form, 2, 8).PerformClick();
            // Initialize resets current_line to 0, so a single step shows how many lines the
            // fastest speed draws.
            Item(form, 1, 0).PerformClick();
            DrawLine(form);
            Assert.Equal(8, Get<int>(form, "current_line"));
        }

        [Fact]
        public void MirrorIsSetAndSaved()
        {
            var form = Started();
            Item(form, 3, 2).PerformClick();
            // The mirror value is compared by its enum name.
            Assert.Equal("Two", Get<object>(form, "current_mirror").ToString());

            var again = Restarted();
            Assert.True(Item(again, 3, 2).Checked);
            Assert.Equal("Two", Get<object>(again, "current_mirror").ToString());
        }

        [Theory]
        [InlineData(1, "Box")]
        [InlineData(2, "Octagon")]
        [InlineData(3, "Vertical")]
        [InlineData(4, "Horizontal")]
        public void WipeClosesAndTheNextBegins(int item, string wipe)
        {
            var form = Started();
            Item(form, 4, item).PerformClick();
            // The choice is checked on a freshly loaded form; the original form then starts that
            // wipe through Initialize.
            Assert.True(Item(Restarted(), 4, item).Checked);

            Item(form, 1, 0).PerformClick();
            Assert.Equal(wipe, Get<object>(form, "current_wipe").ToString());

            int most = 0;
            // The loop allows up to 10000 steps and stops when the wipe index falls back to 0. A
            // peak above 0 proves the wipe ran, and the same wipe stays selected for the next one.
            for (int i = 0; i < 10000; i++)
            {
                DrawLine(form);
                int index = Get<int>(form, "current_wipe_index");
                if (0 == index)
                    break;
                most = Math.Max(most, index);
            }
            Assert.True(0 < most);
            Assert.Equal(0, Get<int>(form, "current_wipe_index"));
            Assert.Equal(wipe, Get<object>(form, "current_wipe").ToString());
        }

        [Fact]
        public void MovingSavesBoundsAndLeavingStops()
        {
            var form = Started();
            DrawLine(form);
            Array lines = Get<Array>(form, "lines");
            // A move is expected to build a new lines array, reset drawing and save the new
            // bounds.
            form.Location = new Point(form.Left + 7, form.Top + 5);

            Assert.NotSame(lines, Get<Array>(form, "lines"));
            Assert.Equal(0, Get<int>(form, "current_line"));
            Assert.Equal(form.Bounds, Restarted().Bounds);

            typeof(Form).GetMethod("OnDeactivate", Private)
                .Invoke(form, new object[] { EventArgs.Empty });
            Assert.False(form.speedTimer.Enabled);
            typeof(Form).GetMethod("OnActivated", Private)
                .Invoke(form, new object[] { EventArgs.Empty });
            Assert.True(form.speedTimer.Enabled);
        }

        [Fact]
        public void LocalContentsWritesTheHelpFile()
        {
            string path =
                AppDomain.CurrentDomain.BaseDirectory + "\\Mystique.html";
            // The file is deleted first, so the text read below can only come from this click.
            File.Delete(path);

            // the browser hand-off after it fails under Mono
            Record.Exception(() => Item(Started(), 5, 1).PerformClick());

            Assert.Contains(Mystique.Mystique.Mystique_URL,
                File.ReadAllText(path));
        }

        [Fact]
        public void AboutShowsTheUrlAndOkClosesIt()
        {
            var form = Started();
            string shown = "";
            // The tick runs while the menu click has not yet returned. It stops itself so it fires
            // once, takes the newest open form, gathers its controls' text and presses its accept
            // button to close it.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                Form box = Application.OpenForms[Application.OpenForms.Count - 1];
                foreach (Control control in box.Controls)
                    shown += control.Text + "\n";
                box.AcceptButton.PerformClick();
            };
            timer.Start();

            Item(form, 5, 3).PerformClick();
            Assert.Contains(Mystique.Mystique.Mystique_URL, shown);
        }
    }
}
