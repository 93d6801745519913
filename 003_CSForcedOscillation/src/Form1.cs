/*
 * Simulates a mass on a spring with linear damping and a sinusoidal driving force, and plots its
 * displacement over time. Form1_Load fills the parameter boxes with defaults, and the mass and
 * spring-constant handlers keep the natural-frequency box in step with them. Clicking Start reads
 * the boxes and steps the motion equation with a fixed time step. It keeps at most NUM_MAX evenly
 * spaced displacement samples, then hands that array to drawGraph. The Start handler sets the
 * actTime and numData fields, and drawGraph reads them, so drawing relies on that order.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace CS_ForcedOscillation {
	public class Form1 : Form {
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Number of stored samples, and also the plot's width in pixels, one sample per pixel
		/// column.
		/// </summary>
		private const int  NUM_MAX = 500;   /* 配列の個数 */

		private System.Windows.Forms.TextBox txtGamma;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txtOmega;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtAmplitude;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox cmbNumData;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button btnStart;
		private System.Windows.Forms.PictureBox picSpace;
		private System.Windows.Forms.TextBox txtOmega0;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtDisp0;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txtLength0;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtConstK;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cmbMass;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cmbActTime;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cmbTimeStep;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// Shared between handlers: mass and constK feed the omega0 readout, while the Start
		/// handler writes actTime and numData for drawGraph.
		/// </summary>
		double actTime, mass, constK, omega0;
		int numData;

		protected override void Dispose( bool disposing ) {
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード 

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで修正しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.txtGamma = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtOmega = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtAmplitude = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.cmbNumData = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.btnStart = new System.Windows.Forms.Button();
			this.picSpace = new System.Windows.Forms.PictureBox();
			this.txtOmega0 = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txtDisp0 = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtLength0 = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtConstK = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cmbMass = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cmbActTime = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cmbTimeStep = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.picSpace)).BeginInit();
			this.SuspendLayout();
			// 
			// txtGamma
			// 
			this.txtGamma.Location = new System.Drawing.Point(496, 33);
			this.txtGamma.Name = "txtGamma";
			this.txtGamma.Size = new System.Drawing.Size(39, 20);
			this.txtGamma.TabIndex = 71;
			this.txtGamma.TextChanged += new System.EventHandler(this.txtConstK_TextChanged);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(454, 34);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(45, 13);
			this.label11.TabIndex = 70;
			this.label11.Text = "gamma";
			// 
			// txtOmega
			// 
			this.txtOmega.Location = new System.Drawing.Point(388, 57);
			this.txtOmega.Name = "txtOmega";
			this.txtOmega.Size = new System.Drawing.Size(60, 20);
			this.txtOmega.TabIndex = 69;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(310, 60);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(71, 13);
			this.label7.TabIndex = 68;
			this.label7.Text = "omega[1/s]";
			// 
			// txtAmplitude
			// 
			this.txtAmplitude.Location = new System.Drawing.Point(255, 33);
			this.txtAmplitude.Name = "txtAmplitude";
			this.txtAmplitude.Size = new System.Drawing.Size(45, 20);
			this.txtAmplitude.TabIndex = 67;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(223, 36);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(29, 13);
			this.label10.TabIndex = 66;
			this.label10.Text = "amp";
			// 
			// cmbNumData
			// 
			this.cmbNumData.FormattingEnabled = true;
			this.cmbNumData.Location = new System.Drawing.Point(159, 57);
			this.cmbNumData.Name = "cmbNumData";
			this.cmbNumData.Size = new System.Drawing.Size(57, 21);
			this.cmbNumData.TabIndex = 65;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(103, 60);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(56, 13);
			this.label9.TabIndex = 64;
			this.label9.Text = "numData";
			// 
			// btnStart
			// 
			this.btnStart.BackColor = System.Drawing.Color.Silver;
			this.btnStart.Location = new System.Drawing.Point(12, 57);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(60, 26);
			this.btnStart.TabIndex = 63;
			this.btnStart.Text = "Start";
			this.btnStart.UseVisualStyleBackColor = false;
			this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
			// 
			// picSpace
			// 
			this.picSpace.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.picSpace.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.picSpace.Location = new System.Drawing.Point(6, 90);
			this.picSpace.Name = "picSpace";
			this.picSpace.Size = new System.Drawing.Size(523, 266);
			this.picSpace.TabIndex = 62;
			this.picSpace.TabStop = false;
			// 
			// txtOmega0
			// 
			this.txtOmega0.BackColor = System.Drawing.SystemColors.Info;
			this.txtOmega0.Location = new System.Drawing.Point(388, 33);
			this.txtOmega0.Name = "txtOmega0";
			this.txtOmega0.Size = new System.Drawing.Size(60, 20);
			this.txtOmega0.TabIndex = 61;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(310, 34);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(78, 13);
			this.label8.TabIndex = 60;
			this.label8.Text = "omega0[1/s]";
			// 
			// txtDisp0
			// 
			this.txtDisp0.Location = new System.Drawing.Point(176, 33);
			this.txtDisp0.Name = "txtDisp0";
			this.txtDisp0.Size = new System.Drawing.Size(39, 20);
			this.txtDisp0.TabIndex = 59;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(121, 36);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(53, 13);
			this.label6.TabIndex = 58;
			this.label6.Text = "disp0[m]";
			// 
			// txtLength0
			// 
			this.txtLength0.Location = new System.Drawing.Point(73, 33);
			this.txtLength0.Name = "txtLength0";
			this.txtLength0.Size = new System.Drawing.Size(39, 20);
			this.txtLength0.TabIndex = 57;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(9, 36);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(67, 13);
			this.label5.TabIndex = 56;
			this.label5.Text = "length0[m]";
			// 
			// txtConstK
			// 
			this.txtConstK.Location = new System.Drawing.Point(480, 7);
			this.txtConstK.Name = "txtConstK";
			this.txtConstK.Size = new System.Drawing.Size(55, 20);
			this.txtConstK.TabIndex = 55;
			this.txtConstK.TextChanged += new System.EventHandler(this.txtConstK_TextChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(401, 8);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(80, 13);
			this.label4.TabIndex = 54;
			this.label4.Text = "constK[N/m]";
			// 
			// cmbMass
			// 
			this.cmbMass.FormattingEnabled = true;
			this.cmbMass.Location = new System.Drawing.Point(337, 7);
			this.cmbMass.Name = "cmbMass";
			this.cmbMass.Size = new System.Drawing.Size(54, 21);
			this.cmbMass.TabIndex = 53;
			this.cmbMass.SelectedIndexChanged += new System.EventHandler(this.cmbMass_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(278, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(55, 13);
			this.label3.TabIndex = 52;
			this.label3.Text = "mass[kg]";
			// 
			// cmbActTime
			// 
			this.cmbActTime.FormattingEnabled = true;
			this.cmbActTime.Location = new System.Drawing.Point(203, 7);
			this.cmbActTime.Name = "cmbActTime";
			this.cmbActTime.Size = new System.Drawing.Size(60, 21);
			this.cmbActTime.TabIndex = 51;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(139, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(67, 13);
			this.label2.TabIndex = 50;
			this.label2.Text = "actTime[s]";
			// 
			// cmbTimeStep
			// 
			this.cmbTimeStep.FormattingEnabled = true;
			this.cmbTimeStep.Location = new System.Drawing.Point(80, 7);
			this.cmbTimeStep.Name = "cmbTimeStep";
			this.cmbTimeStep.Size = new System.Drawing.Size(52, 21);
			this.cmbTimeStep.TabIndex = 49;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(4, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 13);
			this.label1.TabIndex = 48;
			this.label1.Text = "timeStep[s]";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(539, 360);
			this.Controls.Add(this.txtGamma);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.txtOmega);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.txtAmplitude);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.cmbNumData);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.btnStart);
			this.Controls.Add(this.picSpace);
			this.Controls.Add(this.txtOmega0);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.txtDisp0);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.txtLength0);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.txtConstK);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.cmbMass);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.cmbActTime);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cmbTimeStep);
			this.Controls.Add(this.label1);
			this.Name = "Form1";
			this.Text = "CS_ForcedOscillation";
			this.Load += new System.EventHandler(this.Form1_Load);
			((System.ComponentModel.ISupportInitialize)(this.picSpace)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public Form1() {
			InitializeComponent();
		}

		private void Form1_Load(object sender, System.EventArgs e) {
			cmbTimeStep.Items.Add("0.0001");
			cmbTimeStep.Items.Add("0.005");
			cmbTimeStep.Items.Add("0.001");
			cmbTimeStep.Items.Add("0.005");
			cmbTimeStep.Items.Add("0.01");
			cmbTimeStep.Text = "0.001";

			cmbActTime.Items.Add("500.0");
			cmbActTime.Items.Add("200.0");
			cmbActTime.Items.Add("100.0");
			cmbActTime.Items.Add("50.0");
			cmbActTime.Items.Add("20.0");
			cmbActTime.Items.Add("10.0");
			cmbActTime.Text = "200.0";

			cmbMass.Items.Add("0.01");
			cmbMass.Items.Add("0.05");
			cmbMass.Items.Add("0.1");
			cmbMass.Items.Add("0.5");
			cmbMass.Items.Add("1.0");
			cmbMass.Items.Add("5.0");
			cmbMass.Items.Add("10.0");
			cmbMass.Text = "1.0";

			cmbNumData.Items.Add("500");
			cmbNumData.Text = "500";

			txtConstK.Text = "1.0";
			txtLength0.Text = "1.0";
			txtDisp0.Text = "0.5";
			txtGamma.Text = "0.01";
			txtAmplitude.Text = "1.0";
			txtOmega.Text = "1.1";

			// Leaves 50 pixels left of the axis for the scale labels, plus 500 for the curve.
			picSpace.Width = NUM_MAX + 50;

			mass = Convert.ToDouble(cmbMass.Text);
			constK = Convert.ToDouble(txtConstK.Text);
			// Natural angular frequency sqrt(k/m); with the defaults k = 1.0 and m = 1.0 this
			// gives 1.0.
			omega0 = Math.Sqrt(constK/mass);
			txtOmega0.Text = Convert.ToString(omega0);
		}
		
		//------------------------------------------
		private void btnStart_Click(object sender, System.EventArgs e) {
			double TIME_STEP = Convert.ToDouble(cmbTimeStep.Text);
			actTime = Convert.ToDouble(cmbActTime.Text);
			mass = Convert.ToDouble(cmbMass.Text);
			constK = Convert.ToDouble(txtConstK.Text);
			double length0 = Convert.ToDouble(txtLength0.Text);
			double disp0 = Convert.ToDouble(txtDisp0.Text);
			double omega = Convert.ToDouble(txtOmega.Text);
			double gamma = Convert.ToDouble(txtGamma.Text);	
			numData = Convert.ToInt32(cmbNumData.Text);
			
			// Sampling interval in steps. With 200 s, step 0.001 and numData 500: 200/0.001/500 =
			// 400, and 500/500 = 1, so every 400th step is stored and 500 samples span the run. A
			// numData above 500 counts as 500 and one under 1 as 1, so the divisor is never zero.
			int actStep = (int)(actTime / TIME_STEP / NUM_MAX) / Math.Max(1, NUM_MAX / Math.Max(1, numData)) ;
			
			// Recomputed here so the readout matches the values just read, even if a handler
			// returned early.
			omega0 = Math.Sqrt(constK / mass);
			txtOmega0.Text = Convert.ToString(omega0);
			double length, position, velocity, accel;
			// The mass starts displaced by disp0 from the rest length, and at rest.
			double oldPosition = length0 + disp0;
			double oldVelocity = 0;
			double time = 0;
			int count = 0, actCount = 0;
			// Entries the loop never reaches stay zero, so a run that ends early plots a flat line
			// after its last sample.
			double[] disp = new double[NUM_MAX+1];
			
			time = 0; count = 0; actCount = 0;
			// The driving force uses this fixed amplitude; txtAmplitude only sets the vertical
			// scale in drawGraph.
			double Amp = 0.1;      //--- 外力振動の振幅 ---//
			// Stops at whichever comes first: the simulated time passing actTime, or NUM_MAX
			// samples stored.
			while( (time <= actTime) && (count < NUM_MAX) ) {
				length = oldPosition - length0;
				// Acceleration is the spring restoring term, plus damping proportional to velocity
				// with coefficient 2*gamma, plus the sinusoidal drive at angular frequency omega.
				accel = -constK * length/mass - 2.0*gamma*oldVelocity + Amp * Math.Sin(omega * time);
				// Velocity is updated first, and the new velocity then moves the position, making
				// this a semi-implicit Euler step.
				velocity = oldVelocity + accel * TIME_STEP;
				position = oldPosition + velocity * TIME_STEP;
				
				oldVelocity = velocity;
				oldPosition = position;
				// The stored value is the displacement before this step, so the first sample
				// equals disp0.
				if(actCount == 0){
					 disp[count] = length;
					 count = count + 1;
				}
				actCount = actCount + 1;
				// Wrapping at actStep stores one sample every actStep steps.
				if(actCount == actStep) actCount = 0;
				time = time + TIME_STEP;
			}
			// Shows the final time and sample count, which reveal whether the run filled all
			// NUM_MAX samples.
			MessageBox.Show("time = " + Convert.ToString(time) 
			                + ",  count = "+Convert.ToString(count));
			drawGraph(disp);
		}
			
		//--------------------------------------------------------------
		private void drawGraph(double[] DISP) {
			int i;
			float x1, y1, x, y, x2, y2;
			float amp = Convert.ToSingle(txtAmplitude.Text);
			// Pixels per metre, chosen so a displacement of amp reaches 40% of the box height: a
			// height of 266 and amp 1.0 give 106.4.
			float MAGNI_X = (float)(picSpace.Height * 0.4 / amp);
			
			x1 = 50; y1 = picSpace.Height / 2f;
			// Frees the previous run's bitmap before replacing it.
			if(picSpace.Image != null) picSpace.Image.Dispose();
			picSpace.Image = new Bitmap(picSpace.Width, picSpace.Height);
			Graphics gp = Graphics.FromImage(picSpace.Image);
			gp.Clear(Color.White);
			
			Pen p = new Pen(Color.Blue, 1);
			gp.DrawLine(p, x1, y1*1.8f, x1, y1*0.2f);          //Y軸描く
			gp.DrawLine(p, x1, y1,       x1 + 500, y1);        //X軸描く
			gp.DrawLine(p, x1, y1 - (float)(amp*MAGNI_X), x1 - 5, 
			        y1 - (float)(amp*MAGNI_X));
			gp.DrawString(Convert.ToString(amp), 
			              new Font("Century", 10), 
			              new SolidBrush(Color.Blue), 
			              x1 - 30, 
			              y1-(float)(amp*MAGNI_X+10));
			gp.DrawString("0", 
			              new Font("Century", 10), 
			              new SolidBrush(Color.Blue), 
			              x1 - 20, 
			              y1-10);
			gp.DrawString("-"+Convert.ToString(amp), 
			              new Font("Century", 10), 
			              new SolidBrush(Color.Blue), 
			              x1 - 35, 
			              y1+(float)(amp*MAGNI_X-10));
			gp.DrawLine(p, x1, y1 + (float)(amp*MAGNI_X), 
			        x1 -5,  y1 + (float)(amp*MAGNI_X));
			// Ticks at 500 and 250 pixels mark the full and half run time.
			gp.DrawLine(p, x1 + 500, y1, x1 + 500, y1-20);
			gp.DrawLine(p, x1 + 250, y1, x1 + 250, y1-20);
			// The plot assumes 500 samples across 500 pixels; any other count only triggers this
			// warning.
			if(numData!=NUM_MAX) {
				MessageBox.Show("numData=500としてください");
			}	
			// These are exact comparisons, so the end-of-axis time label appears only for the
			// preset run lengths.
			if(actTime==500) {
				gp.DrawString("500s",    new Font("Century", 10), 
				              new SolidBrush(Color.Blue), x1 + 485, y1+5);
			} else if(actTime==200) {
				gp.DrawString("200s",    new Font("Century", 10), 
				              new SolidBrush(Color.Blue), x1 + 485, y1+5);
			} else if(actTime==100) {
				gp.DrawString("100s",    new Font("Century", 10), 
				              new SolidBrush(Color.Blue), x1 + 480, y1+5);
			} else if(actTime==50) {
				gp.DrawString("50s",    new Font("Century", 10), 
				              new SolidBrush(Color.Blue), x1 + 485, y1+5);
			} else if(actTime==20) {
				gp.DrawString("20s",    new Font("Century", 10), 
				              new SolidBrush(Color.Blue), x1 + 485, y1+5);
			} else if(actTime==10) {
				gp.DrawString("10s",    new Font("Century", 10), 
				              new SolidBrush(Color.Blue), x1 + 485, y1+5);
			} 
			p = new Pen(Color.Black, 2);
			x = x1;
			y = y1 - (float)(DISP[0] * MAGNI_X);
			
			// Joins consecutive samples, one pixel apart, into NUM_MAX - 1 segments.
			for(i=1;i<NUM_MAX;i++) {
				x2 = x1+i;
				y2 = y1 - (float)(DISP[i] * MAGNI_X);
				gp.DrawLine(p, x, y, x2, y2);
				x = x2;
				y = y2;
			}
			gp.Dispose();   //終了
			// Makes the PictureBox repaint with the new bitmap.
			picSpace.Invalidate();    // 表示更新
		}

		/// <summary>
		/// Reads the new mass and refreshes omega0 using the current constK.
		/// </summary>
		private void cmbMass_SelectedIndexChanged(object sender, System.EventArgs e) {
			mass = Convert.ToDouble(cmbMass.Text);
			omega0 = Math.Sqrt(constK/mass);
			txtOmega0.Text = Convert.ToString(omega0);
			
		}

		/// <summary>
		/// Wired to txtConstK and txtGamma; either way it reads txtConstK, and returns while that
		/// box is empty or holds no number yet (as "-" or ".").
		/// </summary>
		private void txtConstK_TextChanged(object sender, System.EventArgs e) {
			double k;
			if(!double.TryParse(txtConstK.Text, out k)) return;
			constK = k;
			omega0 =Math.Sqrt(constK/mass);
			txtOmega0.Text = Convert.ToString(omega0);
			
		}
			
	}
}
