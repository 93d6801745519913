/*
 * Simulates a damped double pendulum from the values typed into the form and plots the horizontal
 * and shifted vertical position of the second bob against sample number. Form1_Load fills the
 * inputs with defaults. btnStart_Click parses them, integrates the angular velocities with the
 * Euler, fourth-order Runge-Kutta or Runge-Kutta-Gill scheme chosen in the list, and collects up
 * to NUM_MAX samples. It then hands the two sample arrays to drawGraph, which picks one of three
 * PictureBoxes by method and redraws it. The fields actTime, numData and method are written by
 * btnStart_Click and read by drawGraph, so drawGraph depends on running after them.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace CS_DoublePendulum
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Caps both the number of samples a run keeps and the number of 1-pixel steps drawGraph
        /// plots, so the 500-pixel time axis holds exactly NUM_MAX points.
        /// </summary>
        private const int NUM_MAX = 500;
        /// <summary>
        /// actTime, numData and method are set in btnStart_Click and read back in drawGraph for the
        /// time label, the sample-count notice and the choice of target PictureBox.
        /// </summary>
        private double actTime;
        private int numData;
        private string method;
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the combo boxes and text boxes with preset choices and defaults; every value here
        /// stays text until btnStart_Click parses it.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            cmbTimeStep.Items.Add("0.0001");
            cmbTimeStep.Items.Add("0.001");
            cmbTimeStep.Items.Add("0.002");
            cmbTimeStep.Items.Add("0.005");
            cmbTimeStep.Items.Add("0.01");
            cmbTimeStep.Text = "0.001";

            cmbActTime.Items.Add("100.0");
            cmbActTime.Items.Add("50.0");
            cmbActTime.Items.Add("25.0");
            cmbActTime.Text = "100.0";

            cmbNumData.Items.Add("500");
            cmbNumData.Text = "500";

            listMethod.Items.Add("Euler");
            listMethod.Items.Add("Runge-Kutta");
            listMethod.Items.Add("Runge-Kutta-Gill");
            listMethod.Text = "Euler";

            txtTime0.Text = "0.0";
            txtMass1.Text = "1.0";
            txtLength1.Text = "0.8";
            txtTheta1.Text = "80.0";
            txtOmega1.Text = "0.0";
            txtMass2.Text = "1.0";
            txtLength2.Text = "0.5";
            txtTheta2.Text = "90.0";
            txtOmega2.Text = "-10.0";
            txtViscous.Text = "0.0";
            txtAmplitude.Text = "2.0";

            // Resizes the three PictureBoxes to 600 by 170; drawGraph bases its vertical scale on
            // this height, and its axes reach x = 550.
            picSpace1.Width = 600;
            picSpace2.Width = 600;
            picSpace3.Width = 600;

            picSpace1.Height = 170;
            picSpace2.Height = 170;
            picSpace3.Height = 170;

        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            double dt;
            double m1, m2, l1, l2, th1, th2, om1, om2, visc;
            double th1Rad = 0.0;
            double th2Rad = 0.0;

            double g = 9.8;
            double t = 0.0;
            double time0;
            int count = 0;
            int skip = 0, interval = 0;
            // Sized one beyond NUM_MAX; the loop fills at most indices 0 to 499, and any index it
            // does not reach stays 0, which drawGraph plots on the zero line.
            float[] valueY = new float[501];
            float[] valueZ2 = new float[501];
            double root2 = Math.Sqrt(2.0);
            double alp, c, j1, k1, j2, k2, j3, k3, j4, k4, j5, k5;
            double dth1, dth2;
            int indx;
            double d10, e1, e2;
            // Per-stage work arrays for Runge-Kutta-Gill; index 0 carries the angular velocity and
            // the q correction term from one step into the next, and indices 1 to 4 hold the four
            // stages.
            double[] omd10 = new double[5];
            double[] omd20 = new double[5];
            double[] th10 = new double[5];
            double[] th20 = new double[5];
            double[] om10 = new double[5];
            double[] om20 = new double[5];
            double[] q10 = new double[5];
            double[] q20 = new double[5];
            // Gill's stage coefficients for stages 1 to 4; the leading 0.0 entries only pad index
            // 0 so that stage indx reads a[indx], l[indx] and b[indx].
            double[] a = { 0.0, 0.5, 0.5 * (2.0 - root2), 0.5 * (2.0 + root2), 1.0 / 6.0 };
            double[] l = { 0.0, 2.0, 1.0, 1.0, 2.0 };
            double[] b = { 0.0, 0.5, 0.5 * (2.0 - root2), 0.5 * (2.0 + root2), 0.5 };

            dt = Convert.ToDouble(cmbTimeStep.Text);
            actTime = Convert.ToDouble(cmbActTime.Text);
            m1 = Convert.ToDouble(txtMass1.Text);
            l1 = Convert.ToDouble(txtLength1.Text);
            th1 = Convert.ToDouble(txtTheta1.Text);
            om1 = Convert.ToDouble(txtOmega1.Text);
            m2 = Convert.ToDouble(txtMass2.Text);
            l2 = Convert.ToDouble(txtLength2.Text);
            th2 = Convert.ToDouble(txtTheta2.Text);
            om2 = Convert.ToDouble(txtOmega2.Text);
            visc = Convert.ToDouble(txtViscous.Text);

            time0 = Convert.ToDouble(txtTime0.Text);

            method = listMethod.Text;
            // A numData above 500 counts as 500 and one under 1 as 1 below, so the integer
            // divisor is never zero. With dt 0.001, actTime 100 and numData 500, interval is
            // (100 / 0.001 / 500) / 1 = 200 steps per sample, so 500 samples span 100 s. If
            // actTime / dt is under 500, interval is 0 and only the first sample is ever taken.
            numData = Convert.ToInt32(cmbNumData.Text);

            //数値を表示すべき時間の間隔
            interval = (int)(actTime / dt / NUM_MAX) / Math.Max(1, NUM_MAX / Math.Max(1, numData));

            // Angles are entered in degrees but the trigonometry below needs radians; 80 degrees
            // becomes about 1.396 rad.
            th1Rad = th1 * Math.PI / 180.0;
            th2Rad = th2 * Math.PI / 180.0;

            //定数設定
            e1 = l1 / l2;
            e2 = l2 / l1;
            alp = g / l1;
            c = g / l2;
            // d10 is the second mass's share of the total mass, 0.5 for the default 1 kg and 1 kg.
            d10 = m2 / (m1 + m2);

            // dth1 and dth2 hold the angular velocities in rad/s that every scheme updates and
            // that then advance the angles.
            dth1 = om1;
            dth2 = om2;

            //Runge-Kutta-Gillの初期値
            q10[0] = 0.0;
            // These seeds are read only by the Runge-Kutta-Gill branch, which overwrites index 0
            // with its stage-4 values after each step.
            q20[0] = 0.0;
            om10[0] = om1;
            om20[0] = om2;

            // Runs until simulated time passes time0 + actTime or NUM_MAX samples are stored,
            // whichever comes first; t starts at 0, so steps before time0 are integrated but not
            // sampled.
            while (t <= time0 + actTime && count < NUM_MAX)
            {
                // These sines and cosines and the derived d, dd and ddd are evaluated once per
                // step from the current angles and held fixed through every stage of each scheme.
                // d is d10·cos²(θ1−θ2) − 1, which stays below zero while m1 is positive, so the
                // divisions by d stay finite.
                double qq = Math.Sin(th1Rad - th2Rad);
                double qq2 = Math.Cos(th1Rad - th2Rad);
                double xm = Math.Sin(th1Rad);
                double xm2 = Math.Sin(th2Rad);
                double d = d10 * qq2 * qq2 - 1.0;
                double dd = d10 * qq / d;
                double ddd = alp / d;

                // j1 and k1 are the angular accelerations of the two rods, each with a damping
                // term of visc/m times its own angular velocity, and each velocity moves by its
                // acceleration times dt.
                if (method == "Euler")     //Eulersを選んだ時
                {
                    //オイラー法
                    j1 = dd * (dth1 * dth1 * qq2 + e2 * dth2 * dth2) + ddd * (xm - d10 * qq2 * xm2) - visc / m1 * dth1;
                    k1 = e1 * (qq * dth1 * dth1 - qq2 * j1) - c * xm2 - visc / m2 * dth2;
                    dth1 = dth1 + j1 * dt;
                    dth2 = dth2 + k1 * dt;
                }
                else if (method == "Runge-Kutta")//Runge-Kuttaを選んだ時
                {
                    //４次のRunge-Kutta法
                    j1 = dd * (dth1 * dth1 * qq2 + e2 * dth2 * dth2) + ddd * (xm - d10 * qq2 * xm2) - visc / m1 * dth1;
                    // j2 to j5 and k2 to k5 are the four stage increments of each angular velocity
                    // over one dt, combined below with weights 1, 2, 2, 1 divided by 6.
                    j2 = j1 * dt;
                    k2 = (e1 * (qq * dth1 * dth1 - qq2 * j1) - c * xm2 - visc / m2 * dth2) * dt;
                    j3 = (dd * ((dth1 + j2 / 2) * (dth1 + j2 / 2) * qq2 + e2 * (dth2 + k2 / 2) * (dth2 + k2 / 2)) + ddd * (xm - d10 * qq2 * xm2) - visc / m1 * (dth1 + j2 / 2)) * dt;
                    k3 = (e1 * (qq * (dth1 + j2 / 2) * (dth1 + j2 / 2) - qq2 * j1) - c * xm2 - visc / m2 * (dth2 + k2 / 2)) * dt;
                    j4 = (dd * ((dth1 + j3 / 2) * (dth1 + j3 / 2) * qq2 + e2 * (dth2 + k3 / 2) * (dth2 + k3 / 2)) + ddd * (xm - d10 * qq2 * xm2) - visc / m1 * (dth1 + j3 / 2)) * dt;
                    k4 = (e1 * (qq * (dth1 + j3 / 2) * (dth1 + j3 / 2) - qq2 * j1) - c * xm2 - visc / m2 * (dth2 + k3 / 2)) * dt;
                    j5 = (dd * ((dth1 + j4) * (dth1 + j4) * qq2 + e2 * (dth2 + k4) * (dth2 + k4)) + ddd * (xm - d10 * qq2 * xm2) - visc / m1 * (dth1 + j4)) * dt;
                    k5 = (e1 * (qq * (dth1 + j4) * (dth1 + j4) - qq2 * j1) - c * xm2 - visc / m2 * (dth2 + k4)) * dt;

                    dth1 = dth1 + (j2 + 2 * j3 + 2 * j4 + j5) / 6d;
                    dth2 = dth2 + (k2 + 2 * k3 + 2 * k4 + k5) / 6d;
                }
                else　//Runge-Kutta-Gillを選んだ時
                {
                    //Runge-Kutta-Gill法の１ステップ
                    j1 = dd * (dth1 * dth1 * qq2 + e2 * dth2 * dth2) + ddd * (xm - d10 * qq2 * xm2) - visc / m1 * dth1;
                    // Runs Gill's four stages for both rods. Each stage computes an increment from
                    // the previous stage's velocities, scales it by a[indx] after subtracting
                    // l[indx] times the running q term, and updates q for the next stage.
                    for (indx = 1; indx <= 4; indx++)
                    {
                        omd10[indx] = (dd * (om10[indx - 1] * om10[indx - 1] * qq2 + e2 * om20[indx - 1] * om20[indx - 1]) + ddd * (xm - d10 * qq2 * xm2) - visc / m1 * om10[indx - 1]) * dt;
                        th10[indx] = a[indx] * (omd10[indx] - l[indx] * q10[indx - 1]);
                        om10[indx] = om10[indx - 1] + th10[indx];
                        q10[indx] = q10[indx - 1] + 3.0 * th10[indx] - b[indx] * omd10[indx];
                        omd20[indx] = (e1 * (qq * om10[indx - 1] * om10[indx - 1] - qq2 * j1) - c * xm2 - visc / m2 * om20[indx - 1]) * dt;
                        th20[indx] = a[indx] * (omd20[indx] - l[indx] * q20[indx - 1]);
                        om20[indx] = om20[indx - 1] + th20[indx];
                        q20[indx] = q20[indx - 1] + 3.0 * th20[indx] - b[indx] * omd20[indx];
                    }
                    // Copies stage 4 back into index 0 so the next step starts from this step's
                    // end velocities and keeps the accumulated q correction.
                    q10[0] = q10[4];
                    q20[0] = q20[4];
                    om10[0] = om10[4];
                    om20[0] = om20[4];
                    dth1 = om10[4];
                    dth2 = om20[4];
                }

                // Angles advance with the velocities just updated in this step, not with the ones
                // from the step's start.
                th1Rad = th1Rad + dth1 * dt;
                th2Rad = th2Rad + dth2 *　dt;

                // Cartesian positions of both bobs with the pivot at the origin and z pointing up;
                // hanging straight down, bob 2 sits at z = −(l1 + l2), which is −1.3 m for the
                // defaults.
                double xx1 = l1 * Math.Sin(th1Rad);
                double xx2 = xx1 + l2 * Math.Sin(th2Rad);
                double zz1 = -l1 * Math.Cos(th1Rad);
                double zz2 = zz1 - l2 * Math.Cos(th2Rad);

                //時刻がt0<=t<=t0+actTimeの間，interval回ごとに
                //ｙ２，ｚ２の値を取る
                if (t >= time0 && skip == 0){
                    valueY[count] = (float)xx2;
                    // Stores z2 shifted up by l1, so with the defaults a bob hanging straight down
                    // is plotted at −0.5 m instead of −1.3 m.
                    valueZ2[count] = (float)(zz2 + l1);
                    ++count;
                }
                // skip counts every step, including those before time0, and wraps to 0 after
                // interval steps, so one sample is taken per interval steps; with interval 200 and
                // dt 0.001 that is one sample every 0.2 s.
                ++skip;
                if (skip == interval){
                    skip = 0;
                }
                t = t + dt;
            }
            // Reports the final time, the number of samples stored and the step interval before
            // plotting.
            MessageBox.Show("time = " + t + ",  count = " + count + ",  interval= " + interval);
            drawGraph(valueY, valueZ2);　//解の値を描画する関数を呼び出す

        }

        

        /// <summary>
        /// Redraws one PictureBox from scratch: axes with ±amp ticks, a time label, then yy2 in red
        /// and z2 in black as polylines of NUM_MAX points one pixel apart.
        /// </summary>
        private void drawGraph(float[] yy2, float[] z2)
        {
            int count;
            float x0, y0, x, y, px, py;
            double amp, ampscl;
            amp = Convert.ToDouble(txtAmplitude.Text);
            // Maps amp metres to 40% of the box height above the centre line; with height 170 and
            // amp 2.0, ampscl is 34 px per metre, y0 is 85 and +2 m lands at y = 17. An amp of 0
            // makes the scale infinite.
            ampscl = 0.4 * picSpace1.Height / amp;
            x0 = 50.0F;
            y0 = picSpace1.Height / 2.0F;

            //計算手法ごとに出力場所を分ける
            Graphics g; //指定したPictureBox要素内で描画できるようにする
            // Any method other than the two exact names draws into picSpace3, matching the
            // Runge-Kutta-Gill fallback in btnStart_Click. The old bitmap is disposed before a new
            // one of the box's current size replaces it.
            if (method == "Euler")
            {
                if (picSpace1.Image != null) picSpace1.Image.Dispose();
                picSpace1.Image = new Bitmap(picSpace1.Width, picSpace1.Height);
                g = Graphics.FromImage(picSpace1.Image);
            }
            else if (method == "Runge-Kutta")
            {
                if (picSpace2.Image != null) picSpace2.Image.Dispose();
                picSpace2.Image = new Bitmap(picSpace2.Width, picSpace2.Height);
                g = Graphics.FromImage(picSpace2.Image);
            }
            else
            {
                if (picSpace3.Image != null) picSpace3.Image.Dispose();
                picSpace3.Image = new Bitmap(picSpace3.Width, picSpace3.Height);
                g = Graphics.FromImage(picSpace3.Image);
            }

            g.Clear(Color.White);
            Pen pen = new Pen(Color.Blue, 1);

            //垂直線
            g.DrawLine(pen, x0, y0 * 1.8F, x0, y0 * 0.2F);
            // The vertical axis spans 0.2·y0 to 1.8·y0 and the horizontal axis runs 500 px from
            // x0; the ticks at x0 + 250 and x0 + 500 mark half and full actTime when 500 samples
            // are stored.
            g.DrawLine(pen, x0, y0, x0 + 500F, y0);            //水平線
            g.DrawLine(pen, x0, y0 - (float)(amp * ampscl), x0 - 5.0F, y0 - (float)(amp * ampscl));
            g.DrawString(Convert.ToString(amp), new Font("Century", 10), new SolidBrush(Color.Blue),
                x0 - 30.0F, y0 - (float)(amp * ampscl + 10));
            g.DrawString("0", new Font("Century", 10), new SolidBrush(Color.Blue), x0 - 20.0F, y0 - 10);
            g.DrawString("-" + Convert.ToString(amp), new Font("Century", 10), new SolidBrush(Color.Blue),
                x0 - 35.0F, y0 + (float)(amp * ampscl - 10));
            g.DrawLine(pen, x0, y0 + (float)(amp * ampscl), x0 - 5.0F, y0 + (float)(amp * ampscl));
            g.DrawLine(pen, x0 + 500F, y0, x0 + 500F, y0 - 20F);
            g.DrawLine(pen, x0 + 250F, y0, x0 + 250F, y0 - 20F);

            // Only shows a notice when numData is not 500; drawing still goes on with NUM_MAX
            // points.
            if (numData != NUM_MAX)
            {
                MessageBox.Show("numData=500としてください");
            }
            // The time label is drawn only when actTime exactly equals one of the three preset
            // values; any other typed duration leaves the end of the axis unlabelled.
            if (actTime == 100.0)
            {
                g.DrawString("100s", new Font("Century", 10), new SolidBrush(Color.Blue),
                    x0 + 480F, y0 + 5);
            }
            else if (actTime == 50.0)
            {
                g.DrawString("50s", new Font("Century", 10), new SolidBrush(Color.Blue),
                    x0 + 480F, y0 + 5);
            }
            else if (actTime == 25.0)
            {
                g.DrawString("25s", new Font("Century", 10), new SolidBrush(Color.Blue),
                    x0 + 480F, y0 + 5);
            }
            //解の描画
            pen = new Pen(Color.Red, 2.0F);
            px = x0;
            // Each curve starts at sample 0 and joins consecutive samples one pixel apart in x, so
            // sample 499 lands at x0 + 499.
            py = y0 - (float)(yy2[0] * ampscl);

            //500回分の数を描画したい
            for (count = 1; count < NUM_MAX; count++)
            {
                x = x0 + count;
                y = y0 - (float)(yy2[count] * ampscl);
                g.DrawLine(pen, px, py, x, y);
                px = x;                    //前回points
                py = y;
            }
            //ラベル
            g.DrawLine(pen, 200, 15, 250, 15);
            g.DrawString("y2[m]", new Font("Century", 10), new SolidBrush(Color.Red),
                250.0F, 5.0F);

            //同様に解の値(z2), 黒色で描く
            pen = new Pen(Color.Black, 2.0F);
            px = x0;
            py = y0 - (float)(z2[0] * ampscl);

            for (count = 1; count < NUM_MAX; count++)
            {
                x = x0 + count;
                y = y0 - (float)(z2[count] * ampscl);
                g.DrawLine(pen, px, py, x, y);
                px = x;                    //前回points
                py = y;
            }
            //ラベル
            g.DrawLine(pen, 60, 15, 110, 15);
            g.DrawString("z2[m]", new Font("Century", 10), new SolidBrush(Color.Black),
                110.0F, 5.0F);
            // The method name is written only for the three exact list entries.
            if (method == "Euler")
            {

                g.DrawString("Euler", new Font("Century", 10), new SolidBrush(Color.Blue),
                   350.0F, 5.0F);
            }
            else if (method == "Runge-Kutta")
            {
                g.DrawString("Runge-Kutta", new Font("Century", 10), new SolidBrush(Color.Blue),
                   350.0F, 5.0F);
            }
            else if (method == "Runge-Kutta-Gill")
            {
                g.DrawString("Runge-Kutta-Gill", new Font("Century", 10), new SolidBrush(Color.Blue),
               350.0F, 5.0F);
            }

            // Releases the drawing surface and invalidates all three boxes, so the new bitmap is
            // shown whichever one was drawn.
            g.Dispose();
            picSpace1.Invalidate();
            picSpace2.Invalidate();
            picSpace3.Invalidate();
        }
    }
}
