/*
 * Tests the screen saver form and the program's entry point on a live message loop, reaching
 * private door fields and handlers through reflection. Each saver test runs Application.Run on the
 * test thread and stops it with Application.Exit, either from the saver or from a timer, so tests
 * run one at a time. EndsSaver and Start are the two harnesses: one watches whether a single form
 * ends the loop, the other captures what Main shows.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace scr2.Tests
{
    public class ScreenSaverFormTests
    {
        /// <summary>
        /// Reads a private door field by name; a wrong name makes GetField return null, so GetValue
        /// throws.
        /// </summary>
        static PictureBox Door(ScreenSaverForm form, string name)
        {
            return (PictureBox)typeof(ScreenSaverForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Calls a control's protected On handler directly, so the event fires without real input.
        /// </summary>
        static void Raise(Control control, string onEvent, EventArgs e)
        {
            control.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        // Shows a saver on the primary screen, runs act half a second after it is up (once the
        // pointer's first move has reached it) and reports whether the message loop ended within
        // three seconds of that.
        static bool EndsSaver(Action<ScreenSaverForm> act)
        {
            var form = new ScreenSaverForm(Screen.PrimaryScreen.Bounds);
            bool timedOut = false;
            // Ends the loop after three seconds and records the timeout, so a saver that never
            // exits still lets the test finish.
            var fallback = new Timer { Interval = 3000 };
            var start = new Timer { Interval = 500 };
            fallback.Tick += (s, e) => { timedOut = true; Application.Exit(); };
            // Stops itself so act runs once, and starts the fallback before act so time spent in
            // act counts toward the limit.
            start.Tick += (s, e) => { start.Stop(); fallback.Start(); act(form); };
            form.Shown += (s, e) => start.Start();
            form.Show();
            // No main form is given, so only Application.Exit ends this loop.
            Application.Run();
            fallback.Dispose();
            start.Dispose();
            return !timedOut;
        }

        // Runs the program's Main and returns the savers that are up once its message loop runs,
        // ending it there; null when Main returns without a loop.
        static ScreenSaverForm[] Start(params string[] args)
        {
            ScreenSaverForm[] shown = null;
            // Idle fires once the queue empties inside Main's loop, by which point every saver
            // Main created is open.
            EventHandler idle = (s, e) =>
            {
                shown = Application.OpenForms.OfType<ScreenSaverForm>().ToArray();
                Application.Exit();
            };
            Application.Idle += idle;
            typeof(ScreenSaverForm).Assembly.EntryPoint.Invoke(null, new object[] { args });
            // Removed so the handler cannot end a loop started by a later test.
            Application.Idle -= idle;
            return shown;
        }

        [Fact]
        public void StartShowsSaverOnEveryScreenOnlyForS()
        {
            // A first argument other than /s returns before any loop, so Idle never fires and the
            // result stays null.
            Assert.Null(Start("/p", "1234"));
            // Upper case passes because Main trims and lowercases the argument.
            ScreenSaverForm[] shown = Start("/S");
            Assert.Equal(Screen.AllScreens.Select(s => s.Bounds), shown.Select(f => f.Bounds));
            Assert.All(shown, f => Assert.True(f.TopMost && f.FormBorderStyle == FormBorderStyle.None));
        }

        [Fact]
        public void LoadLaysOutTheDoors()
        {
            using (var form = new ScreenSaverForm(new Rectangle(0, 0, 1000, 600)))
            {
                form.Show();
                Assert.Equal(new Rectangle(0, 0, 1000, 600), form.Bounds);
                // For a 1000 by 600 screen the side doors take a quarter of the width each and
                // overhang top and bottom by 5 pixels, while the middle 500 is split into halves
                // of 300.
                Assert.Equal(new Rectangle(0, -5, 250, 610), Door(form, "dL").Bounds);
                Assert.Equal(new Rectangle(750, -5, 250, 610), Door(form, "dR").Bounds);
                Assert.Equal(new Rectangle(250, 0, 500, 300), Door(form, "dU").Bounds);
                Assert.Equal(new Rectangle(250, 300, 500, 300), Door(form, "dD").Bounds);
            }
        }

        [Fact]
        public void TicksSlideTheDoorsWithinTheirBands()
        {
            using (var form = new ScreenSaverForm(new Rectangle(0, 0, 1000, 600)))
            {
                form.Show();
                PictureBox dL = Door(form, "dL"), dR = Door(form, "dR"), dU = Door(form, "dU"), dD = Door(form, "dD");
                MethodInfo tick = typeof(ScreenSaverForm).GetMethod("moveTimer_Tick", BindingFlags.Instance | BindingFlags.NonPublic);
                int minL = int.MaxValue, maxL = 0, minR = int.MaxValue, maxR = 0, minU = int.MaxValue, maxU = 0;
                // After each tick the right door stays anchored at 1010, the top door starts 5
                // pixels inside the left one, and the bottom door reaches from 5 pixels above the
                // top door's lower edge down to 605.
                for (int i = 0; i < 2000; i++)
                {
                    tick.Invoke(form, new object[] { null, EventArgs.Empty });
                    minL = Math.Min(minL, dL.Width); maxL = Math.Max(maxL, dL.Width);
                    minR = Math.Min(minR, dR.Left); maxR = Math.Max(maxR, dR.Left);
                    minU = Math.Min(minU, dU.Height); maxU = Math.Max(maxU, dU.Height);
                    Assert.Equal(1010, dR.Right);
                    Assert.Equal(dL.Width - 5, dU.Left);
                    Assert.Equal(1000 - dR.Width - dL.Width + 20, dU.Width);
                    Assert.Equal(new Rectangle(dU.Left, dU.Height - 5, dU.Width, 610 - dU.Height), dD.Bounds);
                }
                // The extremes must come within ten pixels of each band's ends, so the doors must
                // sweep the whole band.
                Assert.InRange(minL, 140, 149); Assert.InRange(maxL, 351, 360);
                Assert.InRange(minR, 590, 599); Assert.InRange(maxR, 801, 810);
                Assert.InRange(minU, 170, 179); Assert.InRange(maxU, 391, 400);
            }
        }

        [Fact]
        public void KeyPressOrClickEndsTheSaver()
        {
            Assert.True(EndsSaver(f => Raise(f, "OnKeyPress", new KeyPressEventArgs('a'))));
            Assert.True(EndsSaver(f => Raise(f, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0))));
            Assert.True(EndsSaver(f => Raise(Door(f, "dU"), "OnClick", EventArgs.Empty)));
        }

        [Fact]
        public void MouseMoveAcrossADoorEndsTheSaverAndAStillPointerDoesNot()
        {
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            // Mid-width at a quarter height lies on the top door in the layout checked above.
            Cursor.Position = new Point(screen.X + screen.Width / 2, screen.Y + screen.Height / 4);
            // An untouched pointer must leave the saver running until the fallback fires.
            Assert.False(EndsSaver(f => { }));
            Assert.True(EndsSaver(f => Cursor.Position = new Point(Cursor.Position.X + 20, Cursor.Position.Y)));
            Assert.True(EndsSaver(f => Cursor.Position = new Point(Cursor.Position.X, Cursor.Position.Y + 20)));
        }
    }
}
