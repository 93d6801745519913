/*
 * Simulates free vibration of two or three masses linked in a line by springs and plots each
 * mass's displacement against time. Form1_Load fills the inputs with defaults, and
 * cmbFreedom_SelectedIndexChanged sets the freedom field and resizes the plot area. btnStart_Click
 * reads the inputs, steps the motion forward in fixed time steps, and stores a thinned-out series
 * of displacements in a two-dimensional array. It then passes that array to drawGraph2 or
 * drawGraph3, which draw one band per mass into a new bitmap. The actTime and numData fields are
 * written by btnStart_Click and read by the drawing methods, so drawing only makes sense after the
 * click handler has set them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CS_Spring23
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        //--------定義-------//
        private const int NUM_MAX = 500;

        /// <summary>
        /// Both are set from the combo boxes in btnStart_Click; the drawing methods use actTime to
        /// pick the time label and numData to decide whether to warn.
        /// </summary>
        private double actTime;
        private int numData;
        /// <summary>
        /// Number of masses, 2 or 3; it picks the branch in btnStart_Click and the layout. It
        /// starts at 2 to match the default combo text set in Form1_Load.
        /// </summary>
        private int freedom = 2;

        public Form1()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        /// <summary>
        /// Every value is stored as text and parsed only when Start is clicked, so an edited box
        /// must still hold a number then.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            cmbFreedom.Items.Add("2");
            cmbFreedom.Items.Add("3");
            cmbFreedom.Text = "2";

            if (freedom == 2)
            {
                txtMass3.Visible = false;
            }

            // These six are the only actTime values for which the drawing methods write an
            // end-of-axis label.
            cmbActTime.Items.Add("500.0");
            cmbActTime.Items.Add("200.0");
            cmbActTime.Items.Add("100.0");
            cmbActTime.Items.Add("50.0");
            cmbActTime.Items.Add("20.0");
            cmbActTime.Items.Add("10.0");
            cmbActTime.Text = "20.0";

            // Only 500 is offered because the plots draw exactly NUM_MAX samples, one pixel apart.
            cmbNumData.Items.Add("500");
            cmbNumData.Text = "500";

            txtLength0.Text = "1.0";

            txtConstK0.Text = "10.0";
            txtConstK1.Text = "10.0";
            txtConstK2.Text = "10.0";

            txtMass1.Text = "1.0";
            txtMass2.Text = "1.0";
            txtMass3.Text = "1.0";

            txtDisp1.Text = "0.2";
            txtDisp2.Text = "0.2";
            txtDisp3.Text = "0.0";

            // Same layout that the freedom handler sets for two masses, so the form opens matching
            // freedom = 2.
            if (freedom == 2)
            {
                txtMass3.Visible = false;
                txtDisp3.Visible = false;
                picSpace.Height = 300;
            }

            txtAmplitude.Text = "0.5";

            // Width 580 fits an axis that starts at x = 50 and runs NUM_MAX = 500 pixels.
            picSpace.Width = 580;
        }

        /// <summary>
        /// Parses every input, runs the simulation for the chosen number of masses, shows the final
        /// time and sample count, then draws the stored samples. Each click starts from the entered
        /// initial state, so nothing carries over between runs.
        /// </summary>
        private void btnStart_Click(object sender, System.EventArgs e)
        {
            // Fixed 1 ms step, so a run of actTime seconds has actTime / dt steps, for example
            // 20000 steps for 20 s.
            double dt = 0.001d;
            double length0 = System.Convert.ToDouble(txtLength0.Text);
            actTime = System.Convert.ToDouble(cmbActTime.Text);
            // From the acceleration formulas: k[0] links the left wall to mass 1, k[1] links
            // masses 1 and 2, and k[2] links mass 2 to the right wall with two masses or to mass 3
            // with three.
            double[] k = new double[3];
            k[0] = System.Convert.ToDouble(txtConstK0.Text);
            k[1] = System.Convert.ToDouble(txtConstK1.Text);
            k[2] = System.Convert.ToDouble(txtConstK2.Text);
            numData = System.Convert.ToInt32(cmbNumData.Text);

            // mass, disp, x, vel and acc are indexed by mass number 1 to 3, so their slot 0 is
            // never read.
            double[] mass = new double[4];
            double[] disp = new double[4];
            double[] length = new double[4];
            // Simulation steps skipped between stored samples, so that about NUM_MAX samples span
            // the whole run. With actTime 20 and dt 0.001 there are 20000 steps; 20000 / 500 = 40,
            // and NUM_MAX / numData = 500 / 500 = 1, so n = 40 and every 40th step is stored. Both
            // divisions are integer divisions; a numData above 500 counts as 500 and one under 1
            // as 1, so the divisor is never zero.
            int n = (int)((actTime / dt) / NUM_MAX) / System.Math.Max(1, NUM_MAX / System.Math.Max(1, numData));
            // One row per mass and one column per stored sample. A new array is all 0.0, so
            // columns the loop never reaches stay on the zero axis when drawn.
            double[,] DISP = new double[4, NUM_MAX + 1];
            double[] x = new double[4];
            double[] vel = new double[4];
            double[] acc = new double[4];

            double t;
            int reCount, count;

            //----SHM------//
            if (freedom == 2)
            {
                mass[1] = System.Convert.ToDouble(txtMass1.Text);
                mass[2] = System.Convert.ToDouble(txtMass2.Text);
                disp[1] = System.Convert.ToDouble(txtDisp1.Text);
                disp[2] = System.Convert.ToDouble(txtDisp2.Text);

                // Counters restart on every click, so sample 0 is always the initial displacement.
                t = 0.0d;
                count = 0;
                reCount = 0;

                length[0] = length0 + disp[1];
                length[1] = length0 + (disp[2] - disp[1]);
                length[2] = length0 - disp[2];

                // Both masses start at rest, so the motion comes only from the initial
                // displacements.
                vel[1] = 0.0d;
                vel[2] = 0.0d;

                // Rest positions are -length0/2 and +length0/2, centred on the origin. With
                // length0 = 1 and d1 = 0.2, mass 1 starts at -0.3.
                x[1] = -length0 / 2 + disp[1];
                x[2] = length0 / 2 + disp[2];


                // Ends at actTime or once NUM_MAX samples are stored. With numData 500 the run
                // needs 500 * n steps, which is at most actTime / dt, so the count limit usually
                // ends it first. For 20 s, n = 40, the 500th sample is taken at step 19960, and
                // the reported time is about 19.961.
                while (t <= actTime && count < NUM_MAX)
                {
                    // Displacements are recomputed once, before either mass moves. Both
                    // accelerations in the inner loop therefore use this step's displacements,
                    // even though x[1] has already advanced when acc[2] is computed.
                    disp[1] = x[1] - (-length0 / 2);
                    disp[2] = x[2] - (length0 / 2);

                    for (int i = 1; i <= 2; i++)
                    {
                        if (i == 1)
                        {
                            // Expanded form of -k0*d1 - k1*(d1 - d2). With all k = 10, m1 = 1 and
                            // d1 = d2 = 0.2: (-20*0.2 + 10*0.2) / 1 = -2.0.
                            acc[1] = (-(k[0] + k[1]) * disp[1] + k[1] * disp[2]) / mass[1];
                        }
                        else
                        {
                            // Expanded form of k1*(d1 - d2) - k2*d2. With the defaults: (10*0.2 -
                            // 20*0.2) / 1 = -2.0, the same as mass 1, so the two masses start
                            // moving together.
                            acc[2] = (k[1] * disp[1] - (k[1] + k[2]) * disp[2]) / mass[2];
                        }
                        // Velocity is updated first and the position uses the new velocity, which
                        // is semi-implicit Euler. Swapping the two lines gives explicit Euler,
                        // whose amplitude grows over long runs.
                        vel[i] = vel[i] + acc[i] * dt;
                        x[i] = x[i] + vel[i] * dt;
                    }

                    // The stored value is the displacement from the start of this step, before the
                    // update above.
                    if (reCount == 0)
                    {
                        DISP[1, count] = disp[1];
                        DISP[2, count] = disp[2];
                        count = count + 1;
                    }
                    // reCount cycles 0 to n-1, so one step in every n is stored. The listed
                    // actTime values give n from 20 (10 s) to 1000 (500 s).
                    reCount = reCount + 1;
                    if (reCount == n)
                    {
                        reCount = 0;
                    }
                    t = t + dt;
                }

                // t is built by repeated addition of 0.001, so the shown time can differ slightly
                // from an exact multiple of dt.
                MessageBox.Show("time = " + t.ToString() + ",  count = " + count.ToString());

                drawGraph2(DISP);
            }
            //----以下3自由度の計算--------//
            else if (freedom == 3)
            {
                // Same setup as the two-mass branch, plus the third mass and its initial
                // displacement.
                mass[1] = System.Convert.ToDouble(txtMass1.Text);
                mass[2] = System.Convert.ToDouble(txtMass2.Text);
                mass[3] = System.Convert.ToDouble(txtMass3.Text);
                disp[1] = System.Convert.ToDouble(txtDisp1.Text);
                disp[2] = System.Convert.ToDouble(txtDisp2.Text);
                disp[3] = System.Convert.ToDouble(txtDisp3.Text);

                t = 0.0d;
                count = 0;
                reCount = 0;

                length[0] = length0 + disp[1];
                length[1] = length0 + (disp[2] - disp[1]);
                length[2] = length0 + (disp[3] - disp[2]);

                vel[1] = 0.0d;
                vel[2] = 0.0d;
                vel[3] = 0.0d;

                // Rest positions are spaced length0 apart: -L/2, L/2 and 3L/2. With L = 1 and d3 =
                // 0, mass 3 starts at 1.5.
                x[1] = -length0 / 2 + disp[1];
                x[2] = length0 / 2 + disp[2];
                x[3] = 3d * length0 / 2 + disp[3];


                while (t <= actTime && count < NUM_MAX)
                {
                    disp[1] = x[1] - (-length0 / 2);
                    disp[2] = x[2] - (length0 / 2);
                    disp[3] = x[3] - (3d * length0 / 2);

                    for (int i = 1; i <= 3; i++)
                    {
                        if (i == 1)
                        {
                            acc[1] = (-(k[0] + k[1]) * disp[1] + k[1] * disp[2]) / mass[1];
                        }
                        else if (i == 2)
                        {
                            // Expanded form of k1*(d1 - d2) - k2*(d2 - d3). Unlike the two-mass
                            // case, k2 now pulls toward mass 3 rather than a wall.
                            acc[2] = (k[1] * disp[1] - (k[1] + k[2]) * disp[2] + k[2] * disp[3]) / mass[2];
                        }
                        else
                        {
                            // Mass 3 has no spring to a right wall, so only the stretch of k2 acts
                            // on it. With the defaults d2 = 0.2, d3 = 0, k2 = 10 and m3 = 1 this
                            // gives 2.0.
                            acc[3] = (k[2] * (disp[2] - disp[3])) / mass[3];
                        }
                        vel[i] = vel[i] + acc[i] * dt;
                        x[i] = x[i] + vel[i] * dt;
                    }
                    // Same thinning as the two-mass loop, storing all three rows on the same
                    // steps.
                    if (reCount == 0)
                    {
                        DISP[1, count] = disp[1];
                        DISP[2, count] = disp[2];
                        DISP[3, count] = disp[3];
                        count = count + 1;
                    }
                    reCount = reCount + 1;
                    if (reCount == n)
                    {
                        reCount = 0;
                    }
                    t = t + dt;
                }

                MessageBox.Show("time = " + t.ToString() + ",  count = " + count.ToString());

                drawGraph3(DISP);
            }
        }

        /// <summary>
        /// Replaces picSpace.Image with a new bitmap the size of the control. It draws two bands,
        /// one per mass, each with a vertical scale, zero axis, ticks, an optional time label and a
        /// black line through 500 samples of one DISP row.
        /// </summary>
        private void drawGraph2(double[,] DISP)
        {
            int i;
            float x1, y1, stepX1, stepY1, x2, y2;

            // amp is only a display scale: the displacement where the top and bottom scale marks
            // sit. Convert.ToSingle throws FormatException on non-numeric text.
            float amp = System.Convert.ToSingle(txtAmplitude.Text);
            // Pixels per metre, chosen so that amp spans 0.2 of the height. With height 300 and
            // amp 0.5: 0.2*300/0.5 = 120 px/m, so the marks sit 60 px above and below each axis.
            float stepY = (float)(0.2d * picSpace.Height / amp);

            // The old bitmap is disposed before it is replaced, so repeated Start clicks do not
            // keep earlier images alive.
            if (picSpace.Image != null) picSpace.Image.Dispose();
            picSpace.Image = new Bitmap(picSpace.Width, picSpace.Height);
            Graphics g = System.Drawing.Graphics.FromImage(picSpace.Image);
            g.Clear(Color.White);

            // The axis starts 50 px from the left, and the first band's zero line is at a quarter
            // of the height (75 px for height 300).
            x1 = 50;
            y1 = picSpace.Height / 4.0f;

            Pen p = new Pen(Color.Blue, 1);
            g.DrawLine(p, x1, y1 - (float)(amp * stepY), x1, y1 + (float)(amp * stepY));
            g.DrawLine(p, x1, y1, x1 + NUM_MAX, y1);
            g.DrawLine(p, x1, y1 - (float)(amp * stepY), x1 - 5, y1 - (float)(amp * stepY));
            g.DrawString(System.Convert.ToString(amp), new Font("Century", 10), new SolidBrush(Color.Blue), x1 - 30, y1 - (float)(amp * stepY + 10));
            g.DrawString("0", new Font("Century", 10), new SolidBrush(Color.Blue), x1 - 20, y1 - 10);
            g.DrawString("-" + System.Convert.ToString(amp), new Font("Century", 10), new SolidBrush(Color.Blue), x1 - 35, y1 + (float)(amp * stepY - 10));
            g.DrawLine(p, x1, y1 + (float)(amp * stepY), x1 - 5, y1 + (float)(amp * stepY));

            // Tick marks at the end (x = 550) and the midpoint (x = 300) of the axis, rising 20
            // px.
            g.DrawLine(p, x1 + NUM_MAX, y1, x1 + NUM_MAX, y1 - 20);
            g.DrawLine(p, x1 + NUM_MAX / 2, y1, x1 + NUM_MAX / 2, y1 - 20);

            // The end label equals actTime only when the 500 drawn samples span the whole run,
            // which the n formula gives when numData is 500. With 250, n halves and the plot
            // covers only half the run.
            if (numData != NUM_MAX)
            {
                MessageBox.Show("numData=500としてください");
            }
            // Exact comparisons work because the listed strings such as "20.0" parse to whole
            // numbers exactly; any other actTime gets no label.
            if (actTime == 500)
            {
                g.DrawString("500s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + NUM_MAX - 15, y1 + 5);
            }
            else if (actTime == 200)
            {
                g.DrawString("200s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + NUM_MAX - 15, y1 + 5);
            }
            else if (actTime == 100)
            {
                g.DrawString("100s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + NUM_MAX - 20, y1 + 5);
            }
            else if (actTime == 50)
            {
                g.DrawString("50s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + NUM_MAX - 15, y1 + 5);
            }
            else if (actTime == 20)
            {
                g.DrawString("20s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + NUM_MAX - 15, y1 + 5);
            }
            else if (actTime == 10)
            {
                g.DrawString("10s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + NUM_MAX - 15, y1 + 5);
            }

            // Sample i is drawn at x1 + i, one pixel per sample, and subtracted from y1 so that
            // positive displacement points up on a screen whose y grows downward. Only columns 0
            // to NUM_MAX-1 are drawn.
            p = new Pen(Color.Black, 2);
            stepX1 = x1;
            stepY1 = y1 - (float)(DISP[1, 0] * stepY);
            for (i = 1; i < NUM_MAX; i++)
            {
                x2 = x1 + i;
                y2 = y1 - (float)(DISP[1, i] * stepY);
                g.DrawLine(p, stepX1, stepY1, x2, y2);
                stepX1 = x2;
                stepY1 = y2;
            }
            g.DrawString("disp[1]", new Font("Century", 10), new SolidBrush(Color.Black), 90, 5);

            //変位量　２
            y1 = (float)(3.0 * picSpace.Height / 4);

            // Second band, same as the first but centred at three quarters of the height (225 px
            // for height 300).
            p = new Pen(Color.Blue, 1);
            g.DrawLine(p, x1, y1 - (float)(amp * stepY), x1, y1 + (float)(amp * stepY));
            g.DrawLine(p, x1, y1, x1 + NUM_MAX, y1);
            g.DrawLine(p, x1, y1 - (float)(amp * stepY), x1 - 5, y1 - (float)(amp * stepY));
            g.DrawString(System.Convert.ToString(amp), new Font("Century", 10), new SolidBrush(Color.Blue), x1 - 30, y1 - (float)(amp * stepY + 10));
            g.DrawString("0", new Font("Century", 10), new SolidBrush(Color.Blue), x1 - 20, y1 - 10);
            g.DrawString("-" + System.Convert.ToString(amp), new Font("Century", 10), new SolidBrush(Color.Blue), x1 - 35, y1 + (float)(amp * stepY - 10));
            g.DrawLine(p, x1, y1 + (float)(amp * stepY), x1 - 5, y1 + (float)(amp * stepY));

            g.DrawLine(p, x1 + NUM_MAX, y1, x1 + NUM_MAX, y1 - 20);
            g.DrawLine(p, x1 + NUM_MAX / 2, y1, x1 + NUM_MAX / 2, y1 - 20);

            if (numData != NUM_MAX)
            {
                MessageBox.Show("numData=500としてください");
            }
            if (actTime == 500)
            {
                g.DrawString("500s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + NUM_MAX - 15, y1 + 5);
            }
            else if (actTime == 200)
            {
                g.DrawString("200s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + NUM_MAX - 15, y1 + 5);
            }
            else if (actTime == 100)
            {
                g.DrawString("100s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + NUM_MAX - 20, y1 + 5);
            }
            else if (actTime == 50)
            {
                g.DrawString("50s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + NUM_MAX - 15, y1 + 5);
            }
            else if (actTime == 20)
            {
                g.DrawString("20s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + NUM_MAX - 15, y1 + 5);
            }
            else if (actTime == 10)
            {
                g.DrawString("10s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + NUM_MAX - 15, y1 + 5);
            }

            p = new Pen(Color.Black, 2);
            stepX1 = x1;
            stepY1 = y1 - (float)(DISP[2, 0] * stepY);
            for (i = 1; i < NUM_MAX; i++)
            {
                x2 = x1 + i;
                y2 = y1 - (float)(DISP[2, i] * stepY);
                g.DrawLine(p, stepX1, stepY1, x2, y2);
                stepX1 = x2;
                stepY1 = y2;
            }
            // The label is placed in the lower half, alongside the second band.
            g.DrawString("disp[2]", new Font("Century", 10), new SolidBrush(Color.Black), 90, 5 + picSpace.Height / 2.0f);

            // Invalidate makes the PictureBox repaint with the bitmap just drawn.
            g.Dispose();
            picSpace.Invalidate();
        }

        /// <summary>
        /// Same drawing as drawGraph2 but with three bands, centred at one sixth, one half and five
        /// sixths of the height, each a third of the height tall.
        /// </summary>
        private void drawGraph3(double[,] DISP)
        {
            int i;
            float x1, y1, stepX1, stepY1, x2, y2;

            float amp = System.Convert.ToSingle(txtAmplitude.Text);
            // The scale is 0.15 instead of 0.2 so that each of the three narrower bands holds
            // ±amp. With height 460 and amp 0.5: 138 px/m, so the marks sit 69 px from an axis in
            // a band about 153 px tall.
            float stepY = (float)(0.15d * picSpace.Height / amp);

            if (picSpace.Image != null) picSpace.Image.Dispose();
            picSpace.Image = new Bitmap(picSpace.Width, picSpace.Height);
            Graphics g = System.Drawing.Graphics.FromImage(picSpace.Image);
            g.Clear(Color.White);

            x1 = 50;
            y1 = picSpace.Height / 6.0f;

            Pen p = new Pen(Color.Blue, 1);
            g.DrawLine(p, x1, y1 - (float)(amp * stepY), x1, y1 + (float)(amp * stepY));
            g.DrawLine(p, x1, y1, x1 + NUM_MAX, y1);
            g.DrawLine(p, x1, y1 - (float)(amp * stepY), x1 - 5, y1 - (float)(amp * stepY));
            g.DrawString(System.Convert.ToString(amp), new Font("Century", 10), new SolidBrush(Color.Blue), x1 - 30, y1 - (float)(amp * stepY + 10));
            g.DrawString("0", new Font("Century", 10), new SolidBrush(Color.Blue), x1 - 20, y1 - 10);
            g.DrawString("-" + System.Convert.ToString(amp), new Font("Century", 10), new SolidBrush(Color.Blue), x1 - 35, y1 + (float)(amp * stepY - 10));
            g.DrawLine(p, x1, y1 + (float)(amp * stepY), x1 - 5, y1 + (float)(amp * stepY));

            g.DrawLine(p, x1 + NUM_MAX, y1, x1 + NUM_MAX, y1 - 20);
            g.DrawLine(p, x1 + NUM_MAX / 2, y1, x1 + NUM_MAX / 2, y1 - 20);

            if (numData != NUM_MAX)
            {
                MessageBox.Show("numData=500としてください");
            }
            if (actTime == 500)
            {
                g.DrawString("500s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + NUM_MAX - 15, y1 + 5);
            }
            else if (actTime == 200)
            {
                g.DrawString("200s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + NUM_MAX - 15, y1 + 5);
            }
            else if (actTime == 100)
            {
                g.DrawString("100s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + NUM_MAX - 20, y1 + 5);
            }
            else if (actTime == 50)
            {
                g.DrawString("50s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + NUM_MAX - 15, y1 + 5);
            }
            else if (actTime == 20)
            {
                g.DrawString("20s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + NUM_MAX - 15, y1 + 5);
            }
            else if (actTime == 10)
            {
                g.DrawString("10s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + NUM_MAX - 15, y1 + 5);
            }

            p = new Pen(Color.Black, 2);
            stepX1 = x1;
            stepY1 = y1 - (float)(DISP[1, 0] * stepY);
            for (i = 1; i < NUM_MAX; i++)
            {
                x2 = x1 + i;
                y2 = y1 - (float)(DISP[1, i] * stepY);
                g.DrawLine(p, stepX1, stepY1, x2, y2);
                stepX1 = x2;
                stepY1 = y2;
            }
            g.DrawString("disp[1]", new Font("Century", 10), new SolidBrush(Color.Black), 90, 5);

            //変位量　２
            y1 = (float)(3.0 * picSpace.Height / 6);

            // Second band at half the height (230 px for height 460).
            p = new Pen(Color.Blue, 1);
            g.DrawLine(p, x1, y1 - (float)(amp * stepY), x1, y1 + (float)(amp * stepY));
            g.DrawLine(p, x1, y1, x1 + NUM_MAX, y1);
            g.DrawLine(p, x1, y1 - (float)(amp * stepY), x1 - 5, y1 - (float)(amp * stepY));
            g.DrawString(System.Convert.ToString(amp), new Font("Century", 10), new SolidBrush(Color.Blue), x1 - 30, y1 - (float)(amp * stepY + 10));
            g.DrawString("0", new Font("Century", 10), new SolidBrush(Color.Blue), x1 - 20, y1 - 10);
            g.DrawString("-" + System.Convert.ToString(amp), new Font("Century", 10), new SolidBrush(Color.Blue), x1 - 35, y1 + (float)(amp * stepY - 10));
            g.DrawLine(p, x1, y1 + (float)(amp * stepY), x1 - 5, y1 + (float)(amp * stepY));

            g.DrawLine(p, x1 + NUM_MAX, y1, x1 + NUM_MAX, y1 - 20);
            g.DrawLine(p, x1 + NUM_MAX / 2, y1, x1 + NUM_MAX / 2, y1 - 20);

            if (numData != NUM_MAX)
            {
                MessageBox.Show("numData=500としてください");
            }
            if (actTime == 500)
            {
                g.DrawString("500s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + NUM_MAX - 15, y1 + 5);
            }
            else if (actTime == 200)
            {
                g.DrawString("200s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + NUM_MAX - 15, y1 + 5);
            }
            else if (actTime == 100)
            {
                g.DrawString("100s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + NUM_MAX - 20, y1 + 5);
            }
            else if (actTime == 50)
            {
                g.DrawString("50s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + NUM_MAX - 15, y1 + 5);
            }
            else if (actTime == 20)
            {
                g.DrawString("20s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + NUM_MAX - 15, y1 + 5);
            }
            else if (actTime == 10)
            {
                g.DrawString("10s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + NUM_MAX - 15, y1 + 5);
            }

            p = new Pen(Color.Black, 2);
            stepX1 = x1;
            stepY1 = y1 - (float)(DISP[2, 0] * stepY);
            for (i = 1; i < NUM_MAX; i++)
            {
                x2 = x1 + i;
                y2 = y1 - (float)(DISP[2, i] * stepY);
                g.DrawLine(p, stepX1, stepY1, x2, y2);
                stepX1 = x2;
                stepY1 = y2;
            }
            // Labels are placed a third of the height apart, one per band.
            g.DrawString("disp[2]", new Font("Century", 10), new SolidBrush(Color.Black), 90, 5 + picSpace.Height / 3.0f);

            //変位量　３
            y1 = (float)(5.0 * picSpace.Height / 6.0f);

            // Third band at five sixths of the height (about 383 px for height 460).
            p = new Pen(Color.Blue, 1);
            g.DrawLine(p, x1, y1 - (float)(amp * stepY), x1, y1 + (float)(amp * stepY));
            g.DrawLine(p, x1, y1, x1 + NUM_MAX, y1);
            g.DrawLine(p, x1, y1 - (float)(amp * stepY), x1 - 5, y1 - (float)(amp * stepY));
            g.DrawString(System.Convert.ToString(amp), new Font("Century", 10), new SolidBrush(Color.Blue), x1 - 30, y1 - (float)(amp * stepY + 10));
            g.DrawString("0", new Font("Century", 10), new SolidBrush(Color.Blue), x1 - 20, y1 - 10);
            g.DrawString("-" + System.Convert.ToString(amp), new Font("Century", 10), new SolidBrush(Color.Blue), x1 - 35, y1 + (float)(amp * stepY - 10));
            g.DrawLine(p, x1, y1 + (float)(amp * stepY), x1 - 5, y1 + (float)(amp * stepY));

            g.DrawLine(p, x1 + NUM_MAX, y1, x1 + NUM_MAX, y1 - 20);
            g.DrawLine(p, x1 + NUM_MAX / 2, y1, x1 + NUM_MAX / 2, y1 - 20);

            if (numData != NUM_MAX)
            {
                MessageBox.Show("numData=500としてください");
            }
            if (actTime == 500)
            {
                g.DrawString("500s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + NUM_MAX - 15, y1 + 5);
            }
            else if (actTime == 200)
            {
                g.DrawString("200s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + NUM_MAX - 15, y1 + 5);
            }
            else if (actTime == 100)
            {
                g.DrawString("100s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + NUM_MAX - 20, y1 + 5);
            }
            else if (actTime == 50)
            {
                g.DrawString("50s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + NUM_MAX - 15, y1 + 5);
            }
            else if (actTime == 20)
            {
                g.DrawString("20s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + NUM_MAX - 15, y1 + 5);
            }
            else if (actTime == 10)
            {
                g.DrawString("10s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + NUM_MAX - 15, y1 + 5);
            }

            p = new Pen(Color.Black, 2);
            stepX1 = x1;
            stepY1 = y1 - (float)(DISP[3, 0] * stepY);
            for (i = 1; i < NUM_MAX; i++)
            {
                x2 = x1 + i;
                y2 = y1 - (float)(DISP[3, i] * stepY);
                g.DrawLine(p, stepX1, stepY1, x2, y2);
                stepX1 = x2;
                stepY1 = y2;
            }
            g.DrawString("disp[3]", new Font("Century", 10), new SolidBrush(Color.Black), 90, 5 + 2 * (picSpace.Height / 3.0f));

            g.Dispose();
            picSpace.Invalidate();
        }

        /// <summary>
        /// Stores the chosen mass count and adjusts the form to match. Convert.ToInt32 throws
        /// FormatException on non-numeric text. A number other than 2 or 3 is stored but leaves the
        /// layout alone and makes Start run no branch. Only the third mass and displacement text
        /// boxes are toggled, not their labels.
        /// </summary>
        private void cmbFreedom_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            freedom = System.Convert.ToInt32(cmbFreedom.Text);
            if (freedom == 2)
            {
                txtMass3.Visible = false;
                txtDisp3.Visible = false;
                // The drawing methods size their bitmap from picSpace, so these heights (300 and
                // 460) set the plot area's height.
                picSpace.Height = 300;
            }
            else if (freedom == 3)
            {
                txtMass3.Visible = true;
                txtDisp3.Visible = true;
                picSpace.Height = 460;
            }
        }
    }
}
