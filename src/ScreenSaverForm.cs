/*
 * Fills the screen with four picture boxes that together cover the form: dL on the left, dR on the
 * right, and dU stacked above dD between them. A 6 ms timer swings dL's width, dR's left edge and
 * dU's height back and forth with eased momentum, then resizes the remaining boxes so the four
 * still meet with slight overlaps. Any key press, any click, or a mouse move of more than 3 pixels
 * ends the application. The form and picture-box move handlers share mouseLocation as the last
 * seen cursor point.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace scr2
{
    public partial class ScreenSaverForm : Form
    {
        /// <summary>
        /// Last cursor point in form client coordinates; it starts empty, so the first move event
        /// only records a point and cannot trigger an exit.
        /// </summary>
        private Point mouseLocation;
        private Random rand = new Random();
        public int A1 = 10;
        public int lock1 = 1;
        public int B1 = 10;
        public int lock2 = 1;
        public bool dLShrinking = true;
        public bool dRMovingLeft = false;
        public bool dUShrinking = false;

        Timer moveTimer = new Timer();
        PictureBox dD;
        PictureBox dU;
        PictureBox dL;
        PictureBox dR;
        /// <summary>
        /// Signed step in pixels per tick for each oscillation. It is truncated to int before use,
        /// so a box only moves once the magnitude reaches 1.
        /// </summary>
        public double momentum1 = 0;
        public double momentum2 = 0;
        public double momentum3 = 0;

        public ScreenSaverForm(Rectangle bounds)
        {
            InitializeComponent();
            // Applied after InitializeComponent so the sizes computed in Load use the real screen
            // bounds rather than the 800x450 designer size.
            this.Bounds = bounds;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Paints red behind the boxes, so any gap between them shows as red.
            e.Graphics.FillRectangle(Brushes.Red, e.ClipRectangle);
        }

        private void ScreenSaverForm_Load(object sender, EventArgs e)
        {
            Cursor.Hide();
            TopMost = true;
            moveTimer.Interval = 6;
            moveTimer.Tick += new EventHandler(moveTimer_Tick);
            moveTimer.Start();

            // On a 1920-wide screen dL is 480 wide, 19 pixels taller than the bounds and starts at
            // top -9, so it overhangs the top and bottom edges.
            dL.Width = Bounds.Width / 4;
            dL.Height = (int)(Bounds.Height + Bounds.Width*0.01);
            dL.Top = (int)(-Bounds.Width*0.005);
            dL.Left = 0;

            dR.Width = Bounds.Width/4;
            dR.Height = (int)(Bounds.Height + Bounds.Width * 0.01);
            dR.Top = (int)(-Bounds.Width * 0.005);
            dR.Left = 3*dR.Width;

            dU.Width = Bounds.Width/2 ;
            dU.Height = Bounds.Height / 2;
            dU.Top = 0;
            dU.Left = dL.Width;

            dD.Width = Bounds.Width / 2;
            dD.Height = Bounds.Height / 2;
            dD.Top = dU.Height;
            dD.Left = dL.Width;
        }

        private void moveTimer_Tick(object sender, EventArgs e)
        {
            // Hysteresis band: the direction only flips once the width leaves the 15%-35% range.
            // Inside that range the previous direction is kept. Because momentum changes by just
            // 0.1 per tick, the width overshoots each limit before turning back.
            if (dL.Width > Bounds.Width* 0.35)
            {
                dLShrinking = true;
            }
            if (dL.Width < Bounds.Width * 0.15)
            {
                dLShrinking = false;
            }
            if (dLShrinking)
            {
                dL.Width += (int)momentum1;
                momentum1-= 0.1;
            } else
            {
                dL.Width += (int)momentum1;
                momentum1 += 0.1;
            }
            // Keeps momentum roughly within ±2. For example, 1.95 + 0.1 = 2.05 is pulled back to
            // 1.05, which slows the box again.
            if (momentum1 <= -2)
            {
                momentum1++;
            }
            if (momentum1 >= 2)
            {
                momentum1--;
            }

            if (dR.Left > Bounds.Width * 0.8)
            {
                dRMovingLeft = true;
            }
            if (dR.Left < Bounds.Width * 0.6)
            {
                dRMovingLeft = false;
            }
            if (dRMovingLeft)
            {
                dR.Left += (int)momentum2;
                momentum2 -= 0.1;
            }
            else
            {
                dR.Left += (int)momentum2;
                momentum2 += 0.1;
            }
            if (momentum2 <= -2)
            {
                momentum2++;
            }
            if (momentum2 >= 2)
            {
                momentum2--;
            }
            // dR is stretched past the right edge by 1% of the width. dU and dD start 0.5% inside
            // dL and span the middle gap plus 2%, so the edges overlap instead of leaving seams.
            dR.Width = (int)(Bounds.Width - dR.Left + Bounds.Width * 0.01);
            dU.Left = (int)(dL.Width - Bounds.Width * 0.005);
            dD.Left = (int)(dL.Width - Bounds.Width * 0.005);
            dU.Width = (int)(Bounds.Width - dR.Width - dL.Width + Bounds.Width * 0.02);
            dD.Width = dU.Width;

            if (dU.Height > Bounds.Height * 0.65)
            {
                dUShrinking = true;
            }
            if (dU.Height < Bounds.Height * 0.3)
            {
                dUShrinking = false;
            }
            if (dUShrinking)
            {
                dU.Height += (int)momentum3;
                momentum3 -= 0.1;
            }
            else
            {
                dU.Height += (int)momentum3;
                momentum3 += 0.1;
            }
            if (momentum3 <= -2)
            {
                momentum3++;
            }
            if (momentum3 >= 2)
            {
                momentum3--;
            }
            // dD takes the height left below dU plus a 1% overhang, and starts 0.5% above dU's
            // bottom edge.
            dD.Height = (int)(Bounds.Height - dU.Height + Bounds.Width * 0.01);
            dD.Top = (int)(dU.Height - Bounds.Width * 0.005);
        }

        private void ScreenSaverForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (!mouseLocation.IsEmpty)
            {
                // Terminate if mouse is moved a significant distance
                if (Math.Abs(mouseLocation.X - e.X) > 3 || Math.Abs(mouseLocation.Y - e.Y) > 3) Application.Exit();
            }

            // Update current mouse location
            mouseLocation = e.Location;
        }

        private void ScreenSaverForm_MouseClick(object sender, MouseEventArgs e)
        {
            Application.Exit();
        }

        private void ScreenSaverForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            Application.Exit();
        }

    
        private void door_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

       

        private void door_MouseMove(object sender, MouseEventArgs e)
        {
            // The event coordinates are relative to the picture box, so the cursor is converted to
            // form coordinates to match what ScreenSaverForm_MouseMove stores.
            Point location = PointToClient(Cursor.Position);
            if (!mouseLocation.IsEmpty)
            {
                if (Math.Abs(mouseLocation.X - location.X) > 3 || Math.Abs(mouseLocation.Y - location.Y) > 3) Application.Exit();
            }

            mouseLocation = location;
        }

        /// <summary>
        /// Clicking any of the boxes exits, just as clicking the form itself does.
        /// </summary>
        private void dL_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void dD_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void dR_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void dU_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
    }
}
