/*
 * Simulates a mass on a spring with damping three times, once per damping value, and plots the
 * three relative-displacement curves on one picture. Form1_Load fills the defaults and derives
 * omega0 = sqrt(k/m), and the mass and constK handlers keep omega0 current through the shared
 * fields. btnStart_Click reads every input, integrates each run step by step, and samples
 * disp/length0 into a 3×NUM_MAX array. It then calls drawGraph, which reads the actTime and
 * numData fields that btnStart_Click has just set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace CS_Spring0 {
    public class Form1 : Form {
        /// <summary>
        /// Caps the samples kept per curve; drawGraph also uses it as the plot width, one pixel per
        /// sample.
        /// </summary>
        private const int NUM_MAX = 500;
        private IContainer components = null;
        private Label label1;
        private ComboBox cmbTimeStep;
        private Label label2;
        private ComboBox cmbActTime;
        private Label label3;
        private ComboBox cmbMass;
        private Label label4;
        private TextBox txtConstK;
        private Label label5;
        private TextBox txtLength0;
        private Label label6;
        private TextBox txtDisp0;
        private Label label8;
        private TextBox txtOmega0;
        private PictureBox picSpace;
        private Button btnStart;
        private Label label9;
        private ComboBox cmbNumData;
        private Label label10;
        private TextBox txtAmplitude;
        private GroupBox groupBox1;
        private TextBox txtGamma2;
        private TextBox txtGamma1;
        private TextBox txtGamma0;

        /// <summary>
        /// actTime and numData are written in btnStart_Click and read in drawGraph for the time
        /// label and the numData warning.
        /// </summary>
        private double actTime;
        /// <summary>
        /// mass and constK are cached so each change handler can recompute omega0 from its own
        /// input and the other's last value.
        /// </summary>
        private double mass;
        private double constK;
        private double omega0;
        private int numData;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires cmbMass, txtConstK, btnStart and the form's Load event to the
        /// handlers below.
        /// </summary>
        private void InitializeComponent() {
            label1 = new System.Windows.Forms.Label();
            cmbTimeStep = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            cmbActTime = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            cmbMass = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            txtConstK = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            txtLength0 = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            txtDisp0 = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            txtOmega0 = new System.Windows.Forms.TextBox();
            picSpace = new System.Windows.Forms.PictureBox();
            btnStart = new System.Windows.Forms.Button();
            label9 = new System.Windows.Forms.Label();
            cmbNumData = new System.Windows.Forms.ComboBox();
            label10 = new System.Windows.Forms.Label();
            txtAmplitude = new System.Windows.Forms.TextBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            txtGamma2 = new System.Windows.Forms.TextBox();
            txtGamma1 = new System.Windows.Forms.TextBox();
            txtGamma0 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(picSpace)).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();

            // label1
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(11, 10);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(80, 15);
            label1.TabIndex = 0;
            label1.Text = "timeStep[s]";

            // cmbTimeStep
            cmbTimeStep.FormattingEnabled = true;
            cmbTimeStep.Location = new System.Drawing.Point(98, 8);
            cmbTimeStep.Name = "cmbTimeStep";
            cmbTimeStep.Size = new System.Drawing.Size(59, 23);
            cmbTimeStep.TabIndex = 1;

            // label2
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(172, 10);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(75, 15);
            label2.TabIndex = 2;
            label2.Text = "actTime[s]";

            // cmbActTime
            cmbActTime.FormattingEnabled = true;
            cmbActTime.Location = new System.Drawing.Point(248, 8);
            cmbActTime.Name = "cmbActTime";
            cmbActTime.Size = new System.Drawing.Size(58, 23);
            cmbActTime.TabIndex = 3;

            // label3
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(321, 10);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(63, 15);
            label3.TabIndex = 4;
            label3.Text = "mass[kg]";

            // cmbMass
            cmbMass.FormattingEnabled = true;
            cmbMass.Location = new System.Drawing.Point(385, 8);
            cmbMass.Name = "cmbMass";
            cmbMass.Size = new System.Drawing.Size(69, 23);
            cmbMass.TabIndex = 5;
            cmbMass.SelectedIndexChanged += new System.EventHandler(cmbMass_SelectedIndexChanged);

            // label4
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(464, 10);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(91, 15);
            label4.TabIndex = 6;
            label4.Text = "constK[N/m]";

            // txtConstK
            txtConstK.Location = new System.Drawing.Point(555, 8);
            txtConstK.Name = "txtConstK";
            txtConstK.Size = new System.Drawing.Size(62, 22);
            txtConstK.TabIndex = 7;
            txtConstK.TextChanged += new System.EventHandler(txtConstK_TextChanged);

            // label5
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(16, 42);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(75, 15);
            label5.TabIndex = 8;
            label5.Text = "length0[m]";

            // txtLength0
            txtLength0.Location = new System.Drawing.Point(89, 38);
            txtLength0.Name = "txtLength0";
            txtLength0.Size = new System.Drawing.Size(67, 22);
            txtLength0.TabIndex = 9;

            // label6
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(173, 42);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(60, 15);
            label6.TabIndex = 10;
            label6.Text = "disp0[m]";

            // txtDisp0
            txtDisp0.Location = new System.Drawing.Point(233, 38);
            txtDisp0.Name = "txtDisp0";
            txtDisp0.Size = new System.Drawing.Size(62, 22);
            txtDisp0.TabIndex = 11;

            // label8
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(452, 40);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(100, 15);
            label8.TabIndex = 14;
            label8.Text = "omega0[rad/s]";

            // txtOmega0
            txtOmega0.BackColor = System.Drawing.SystemColors.Info;
            txtOmega0.Location = new System.Drawing.Point(555, 38);
            txtOmega0.Name = "txtOmega0";
            txtOmega0.Size = new System.Drawing.Size(61, 22);
            txtOmega0.TabIndex = 15;

            // picSpace
            picSpace.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            picSpace.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            picSpace.Location = new System.Drawing.Point(13, 104);
            picSpace.Name = "picSpace";
            picSpace.Size = new System.Drawing.Size(597, 340);
            picSpace.TabIndex = 16;
            picSpace.TabStop = false;

            // btnStart
            btnStart.BackColor = System.Drawing.Color.Silver;
            btnStart.Location = new System.Drawing.Point(20, 66);
            btnStart.Name = "btnStart";
            btnStart.Size = new System.Drawing.Size(69, 30);
            btnStart.TabIndex = 17;
            btnStart.Text = "Start";
            btnStart.UseVisualStyleBackColor = false;
            btnStart.Click += new System.EventHandler(btnStart_Click);

            // label9
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(124, 70);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(63, 15);
            label9.TabIndex = 18;
            label9.Text = "numData";

            // cmbNumData
            cmbNumData.FormattingEnabled = true;
            cmbNumData.Location = new System.Drawing.Point(188, 66);
            cmbNumData.Name = "cmbNumData";
            cmbNumData.Size = new System.Drawing.Size(65, 23);
            cmbNumData.TabIndex = 19;

            // label10
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(321, 42);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(32, 15);
            label10.TabIndex = 20;
            label10.Text = "amp";

            // txtAmplitude
            txtAmplitude.Location = new System.Drawing.Point(360, 40);
            txtAmplitude.Name = "txtAmplitude";
            txtAmplitude.Size = new System.Drawing.Size(51, 22);
            txtAmplitude.TabIndex = 21;

            // groupBox1
            groupBox1.BackColor = System.Drawing.Color.Silver;
            groupBox1.Controls.Add(txtGamma2);
            groupBox1.Controls.Add(txtGamma1);
            groupBox1.Controls.Add(txtGamma0);
            groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox1.Location = new System.Drawing.Point(283, 60);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(307, 38);
            groupBox1.TabIndex = 22;
            groupBox1.TabStop = false;
            groupBox1.Text = "gamma[1/s]";

            // txtGamma2
            txtGamma2.Location = new System.Drawing.Point(215, 12);
            txtGamma2.Name = "txtGamma2";
            txtGamma2.Size = new System.Drawing.Size(50, 22);
            txtGamma2.TabIndex = 2;

            // txtGamma1
            txtGamma1.Location = new System.Drawing.Point(153, 12);
            txtGamma1.Name = "txtGamma1";
            txtGamma1.Size = new System.Drawing.Size(50, 22);
            txtGamma1.TabIndex = 1;

            // txtGamma0
            txtGamma0.Location = new System.Drawing.Point(89, 12);
            txtGamma0.Name = "txtGamma0";
            txtGamma0.Size = new System.Drawing.Size(50, 22);
            txtGamma0.TabIndex = 0;

            // Form1
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.ButtonFace;
            ClientSize = new System.Drawing.Size(622, 456);
            Controls.Add(groupBox1);
            Controls.Add(txtAmplitude);
            Controls.Add(label10);
            Controls.Add(cmbNumData);
            Controls.Add(label9);
            Controls.Add(btnStart);
            Controls.Add(picSpace);
            Controls.Add(txtOmega0);
            Controls.Add(label8);
            Controls.Add(txtDisp0);
            Controls.Add(label6);
            Controls.Add(txtLength0);
            Controls.Add(label5);
            Controls.Add(txtConstK);
            Controls.Add(label4);
            Controls.Add(cmbMass);
            Controls.Add(label3);
            Controls.Add(cmbActTime);
            Controls.Add(label2);
            Controls.Add(cmbTimeStep);
            Controls.Add(label1);
            Name = "Form1";
            Text = "CS_Spring0";
            Load += new System.EventHandler(Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(picSpace)).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        public Form1() {
            InitializeComponent();
        }

        // フォームロード（デフォルト値設定）
        void Form1_Load(System.Object sender, System.EventArgs e) {
            cmbTimeStep.Items.Add("0.0001");
            cmbTimeStep.Items.Add("0.0005");
            cmbTimeStep.Items.Add("0.001");
            cmbTimeStep.Items.Add("0.005");
            cmbTimeStep.Items.Add("0.01");
            cmbTimeStep.Text = "0.001";

            cmbActTime.Items.Add("100.0");
            cmbActTime.Items.Add("50.0");
            cmbActTime.Items.Add("25.0");
            cmbActTime.Items.Add("10.0");
            cmbActTime.Items.Add("5.0");
            cmbActTime.Text = "5.0";

            cmbMass.Items.Add("0.01");
            cmbMass.Items.Add("0.05");
            cmbMass.Items.Add("0.1");
            cmbMass.Items.Add("0.5");
            cmbMass.Items.Add("1.0");
            cmbMass.Items.Add("5.0");
            cmbMass.Items.Add("10.0");
            cmbMass.Text = "0.1";

            // Only NUM_MAX is offered, which is the value drawGraph expects.
            cmbNumData.Items.Add("500");
            cmbNumData.Text = "500";

            txtConstK.Text = "10.0";
            txtLength0.Text = "1.0";
            txtDisp0.Text = "0.8";
            txtGamma0.Text = "0.5";
            txtGamma1.Text = "10.0";
            txtGamma2.Text = "50.0";
            txtAmplitude.Text = "1.0";

            // The time axis spans x = 50 to 550, so 600 pixels leaves room for the labels.
            picSpace.Width = 600;

            // Setting txtConstK above already ran its TextChanged handler, possibly with mass
            // still 0. Both values are parsed here so that omega0 is right: with k = 10 and m =
            // 0.1, sqrt(100) = 10 rad/s.
            mass = Convert.ToDouble(cmbMass.Text);
            constK = Convert.ToDouble(txtConstK.Text);
            omega0 = Math.Sqrt(constK / mass);
            txtOmega0.Text = Convert.ToString(omega0);
        }

        // Startボタンのクリック時の処理
        void btnStart_Click(System.Object sender, System.EventArgs e) {
            // A box holding no number makes Convert throw here, and the click ends before anything
            // is drawn.
            double timeStep = Convert.ToDouble(cmbTimeStep.Text);
            actTime = Convert.ToDouble(cmbActTime.Text);
            mass = Convert.ToDouble(cmbMass.Text);
            constK = Convert.ToDouble(txtConstK.Text);
            double length0 = Convert.ToDouble(txtLength0.Text);
            double disp0 = Convert.ToDouble(txtDisp0.Text);
            double[] gamma = new double[3];
            gamma[0] = Convert.ToDouble(txtGamma0.Text);
            gamma[1] = Convert.ToDouble(txtGamma1.Text);
            gamma[2] = Convert.ToDouble(txtGamma2.Text);
            numData = Convert.ToInt32(cmbNumData.Text);

            // Samples are kept every inputStep steps so that NUM_MAX samples span actTime.
            // Example: 5 s / 0.001 s / 500 = 10, and 500 / 500 = 1, so every 10th step is stored.
            // A numData above 500 counts as 500 and one under 1 as 1, so the divisor is never zero.
            int inputStep = (int)(actTime / timeStep / NUM_MAX) / Math.Max(1, NUM_MAX / Math.Max(1, numData));

            // omega0 is refreshed only for display; the integration below uses constK and mass
            // directly.
            omega0 = Math.Sqrt(constK / mass);
            txtOmega0.Text = Convert.ToString(omega0);

            double disp;
            // Each run starts stretched by disp0 from rest length length0, with zero velocity.
            double length = length0 + disp0;
            double vel = 0.0;
            double position = length;
            double acc;
            double time = 0.0;
            int inputCount = 0;
            int inputCount2 = 0;

            // ratio[i, j] is sample j of run i, with row i using gamma[i].
            double[,] ratio = new double[3, NUM_MAX + 1];

            // State is reset per run so that all three curves start from the same initial
            // condition.
            for (int i = 0; i < 3; i++) {
                length = length0 + disp0;
                vel = 0.0;
                position = length;
                time = 0.0;
                inputCount = 0;
                inputCount2 = 0;

                // With the defaults there are 5000 steps sampled every 10th, so the 500th sample
                // arrives near 4.99 s and ends the loop just before actTime.
                while (time <= actTime && inputCount < NUM_MAX) {
                    // disp is taken before the update, so the first stored sample is
                    // disp0/length0, which is 0.8 by default.
                    disp = length - length0;
                    // This is the damped oscillator x'' = -(k/m)x - 2γx', where disp is the
                    // displacement from the rest length.
                    acc = -constK * disp / mass - 2.0 * gamma[i] * vel;
                    // Velocity is updated first and the new value moves the position
                    // (semi-implicit Euler). This keeps an undamped oscillation from growing in
                    // amplitude for small steps.
                    vel = vel + acc * timeStep;
                    position = position + vel * timeStep;
                    length = position;

                    if (inputCount2 == 0) {
                        // The value is stored relative to the rest length, so amplitude on the
                        // graph is a fraction of length0.
                        ratio[i, inputCount] = disp / length0;
                        inputCount = inputCount + 1;
                    }
                    inputCount2 = inputCount2 + 1;
                    // With an inputStep of 0 the counter never returns to 0, so only the first
                    // sample is stored and the other entries stay 0.
                    if (inputCount2 == inputStep) {
                        inputCount2 = 0;
                    }
                    time = time + timeStep;
                }
            }

            drawGraph(gamma, ratio);
        }

        // グラフの描画
        private void drawGraph(double[] gamma, double[,] ratio) {
            int i;
            float x1, y1, xNew, yNew, x1old, y1old;
            // amplitude is the ratio that maps to 0.4·height. With height 340 and amp 1, coefY is
            // 136, so 0.8 plots 108.8 px above the centre.
            float amplitude = Convert.ToSingle(txtAmplitude.Text);
            float coefY = (float)(0.4 * picSpace.Height / amplitude);

            x1 = 50;
            // y1 is the vertical centre, where the zero line is drawn.
            y1 = picSpace.Height / 2f;
            // The previous bitmap is freed before it is replaced, since every Start click
            // allocates a new one.
            if (picSpace.Image != null) { picSpace.Image.Dispose(); }
            picSpace.Image = new Bitmap(picSpace.Width, picSpace.Height);
            Graphics g = Graphics.FromImage(picSpace.Image);
            g.Clear(Color.White);

            Pen bluePen = new Pen(Color.Blue, 1);
            // The axis runs from 1.8·y1 to 0.2·y1, which is exactly the ±amplitude tick positions.
            g.DrawLine(bluePen, x1, y1 * 1.8f, x1, y1 * 0.2f);
            // The 500-pixel time axis matches NUM_MAX samples at one pixel each.
            g.DrawLine(bluePen, x1, y1, x1 + 500, y1);
            g.DrawLine(bluePen, x1, y1 - (float)(amplitude * coefY), x1 - 5, y1 - (float)(amplitude * coefY));
            g.DrawString(Convert.ToString(amplitude), new Font("Century", 10), new SolidBrush(Color.Blue), x1 - 30, y1 - (float)(amplitude * coefY + 10));
            g.DrawString("0", new Font("Century", 10), new SolidBrush(Color.Blue), x1 - 20, y1 - 10);
            g.DrawString("-" + Convert.ToString(amplitude), new Font("Century", 10), new SolidBrush(Color.Blue), x1 - 35, y1 + (float)(amplitude * coefY - 10));
            g.DrawLine(bluePen, x1, y1 + (float)(amplitude * coefY), x1 - 5, y1 + (float)(amplitude * coefY));
            // Ticks mark the end of the axis (actTime) and its midpoint (half of actTime).
            g.DrawLine(bluePen, x1 + 500, y1, x1 + 500, y1 - 20);
            g.DrawLine(bluePen, x1 + 250, y1, x1 + 250, y1 - 20);

            // This only warns, asking for numData = NUM_MAX; drawing continues either way.
            if (numData != NUM_MAX) {
                MessageBox.Show("numData=" + Convert.ToString(NUM_MAX) + "としてください");
            }
            // Only the five preset times get an end label. Exact comparison holds because they are
            // parsed from the same strings, and any other actTime leaves the axis unlabelled.
            if (actTime == 100.0) {
                g.DrawString("100s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + 480, y1 + 5);
            } else if (actTime == 50.0) {
                g.DrawString("50s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + 485, y1 + 5);
            } else if (actTime == 25.0) {
                g.DrawString("25s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + 485, y1 + 5);
            } else if (actTime == 10.0) {
                g.DrawString("10s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + 485, y1 + 5);
            } else if (actTime == 5.0) {
                g.DrawString("5s", new Font("Century", 10), new SolidBrush(Color.Blue), x1 + 490, y1 + 5);
            }

            // Each curve is a polyline through samples 0 to NUM_MAX−1, at x = 50 + sample index.
            Pen blackPen = new Pen(Color.Black, 2);
            x1old = x1;
            y1old = y1 - (float)(ratio[0, 0] * coefY);
            for (i = 1; i < NUM_MAX; i++) {
                xNew = x1 + i;
                yNew = y1 - (float)(ratio[0, i] * coefY);
                g.DrawLine(blackPen, x1old, y1old, xNew, yNew);
                x1old = xNew;
                y1old = yNew;
            }
            // Legend swatch and text in the top strip, in the same pen colour as the curve.
            g.DrawLine(blackPen, 60, 15, 90, 15);
            g.DrawString("gamma=" + gamma[0].ToString(), new Font("Century", 10), new SolidBrush(Color.Black), 90, 5);

            Pen redPen = new Pen(Color.Red, 2);
            x1old = x1;
            y1old = y1 - (float)(ratio[1, 0] * coefY);
            for (i = 1; i < NUM_MAX; i++) {
                xNew = x1 + i;
                yNew = y1 - (float)(ratio[1, i] * coefY);
                g.DrawLine(redPen, x1old, y1old, xNew, yNew);
                x1old = xNew;
                y1old = yNew;
            }
            g.DrawLine(redPen, 210, 15, 240, 15);
            g.DrawString("gamma=" + gamma[1].ToString(), new Font("Century", 10), new SolidBrush(Color.Red), 240, 5);

            Pen mPen = new Pen(Color.Blue, 2);
            x1old = x1;
            y1old = y1 - (float)(ratio[2, 0] * coefY);
            for (i = 1; i < NUM_MAX; i++) {
                xNew = x1 + i;
                yNew = y1 - (float)(ratio[2, i] * coefY);
                g.DrawLine(mPen, x1old, y1old, xNew, yNew);
                x1old = xNew;
                y1old = yNew;
            }
            g.DrawLine(mPen, 350, 15, 380, 15);
            g.DrawString("gamma=" + gamma[2].ToString(), new Font("Century", 10), new SolidBrush(Color.Blue), 380, 5);

            // Drawing goes into the bitmap, so Invalidate is needed to repaint the picture box.
            g.Dispose();
            picSpace.Invalidate();
        }

        // masscombo変更時の処理
        void cmbMass_SelectedIndexChanged(object sender, System.EventArgs e) {
            // Uses the last parsed constK, so omega0 tracks changes to either input.
            mass = Convert.ToDouble(cmbMass.Text);
            omega0 = Math.Sqrt(constK / mass);
            txtOmega0.Text = Convert.ToString(omega0);
        }

        // textConstK変更時の処理
        void txtConstK_TextChanged(object sender, System.EventArgs e) {
            // Returns while the box is cleared or holds no number yet (as "-" or ".") during
            // editing, so constK keeps its last value.
            double k;
            if (!double.TryParse(txtConstK.Text, out k)) { return; }
            constK = k;
            // If mass is still 0, the double division gives infinity instead of throwing.
            omega0 = Math.Sqrt(constK / mass);
            txtOmega0.Text = Convert.ToString(omega0);
        }
    }
}
