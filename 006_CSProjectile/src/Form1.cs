/*
 * Simulates a thrown ball under gravity, with optional linear (viscous) or speed-squared
 * (inertial) drag, and shows it in a picture box. Each start button loads its speed and angle into
 * shared fields, then calcPos steps the motion by Euler or evaluates a closed form. It stores one
 * position per display interval into the posY/posZ arrays, sets numMax at landing and appends H, D
 * and T to the list box. timer1_Tick then draws one stored ball per tick, and drawLine joins the
 * samples. drawScale rebuilds the bitmap with axes, and every drawing method shares its
 * metres-to-pixels mapping.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace CS_Projectile
{
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Capacity of the sample arrays: slot 0 holds the launch point, and at most 1000 more
		/// follow, since calcPos breaks once its index reaches this value.
		/// </summary>
		private static int   NUM_MAX = 1001;
		/// <summary>
		/// Index of the last sample, set by calcPos when a stored sample falls below -0.1 m or
		/// when the arrays fill first.
		/// </summary>
		private int          numMax;						//データ数
		private double       velocity;
		private double       theta;
		/// <summary>
		/// Index of the next sample timer1_Tick draws; calcPos resets it to 0 before starting the
		/// timer.
		/// </summary>
		private int drawCount;
		/// <summary>
		/// Throw number (1 to 4) of the current samples; it picks the pen colour and the No entry
		/// in the list.
		/// </summary>
		private int dataNo;

		/// <summary>
		/// Sampled positions in metres, one per display interval; calcPos writes them and drawLine
		/// and timer1_Tick read them, and each run overwrites them.
		/// </summary>
		private float[]      posY = new float[NUM_MAX];       //運動の配列
		private float[]      posZ = new float[NUM_MAX];

		/// <summary>
		/// Created afresh from the current bitmap by each drawing method.
		/// </summary>
		private Graphics     g;

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.RadioButton radAnalytical;
		private System.Windows.Forms.RadioButton radEuler;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.TextBox txtTimeStep;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button btnClear;
		private System.Windows.Forms.TextBox txtScale;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button btnStart4;
		private System.Windows.Forms.Button btnStart3;
		private System.Windows.Forms.Button btnStart2;
		private System.Windows.Forms.Button btnStart1;
		private System.Windows.Forms.PictureBox picSpace;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.TextBox txtTheta4;
		private System.Windows.Forms.TextBox txtTheta3;
		private System.Windows.Forms.TextBox txtTheta2;
		private System.Windows.Forms.TextBox txtTheta1;
		private System.Windows.Forms.TextBox txtMass;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtDiameter;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtHeight;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox txtVelocity4;
		private System.Windows.Forms.TextBox txtVelocity3;
		private System.Windows.Forms.TextBox txtVelocity1;
		private System.Windows.Forms.TextBox txtVelocity2;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton radInertial;
		private System.Windows.Forms.RadioButton radViscous;
		private System.Windows.Forms.RadioButton radNon;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radMoon;
		private System.Windows.Forms.RadioButton radEarth;
		private System.Windows.Forms.TextBox txtInterval;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.CheckBox chkStrobo;
		private System.Windows.Forms.CheckBox chkLine;

		public Form1()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		//初期値設定
		private void Form1_Load(object sender, System.EventArgs e)
		{
			txtHeight.Text    = "0.0";
			txtDiameter.Text  = "0.74";
			txtMass.Text      = "0.145";
			txtVelocity1.Text = "30.0";
			txtVelocity2.Text = "30.0";
			txtVelocity3.Text = "30.0";
			txtVelocity4.Text = "30.0";
			txtTheta1.Text    = "80.0";
			txtTheta2.Text    = "60.0";
			txtTheta3.Text    = "45.0";
			txtTheta4.Text    = "30.0";
			txtScale.Text     = "50.0";
			txtTimeStep.Text  = "0.001";
			txtInterval.Text  = "0.1";

			timer1.Enabled        = false;
			radEarth.Checked      = true;
			radMoon.Checked       = false;
			radNon.Checked        = true;
			radViscous.Checked    = false;
			radInertial.Checked   = false;
			radEuler.Checked      = true;
			radAnalytical.Checked = false;
			chkLine.Checked       = false;
			chkStrobo.Checked     = true;

			// Assigning txtScale.Text above already fires txtScale_TextChanged, which draws the
			// scale; this draws it again once every default is set.
			drawScale();
		}

		//目盛付き背景の描画
		private void drawScale()
		{
			// A fresh blank bitmap replaces the old one, so any paths or balls already drawn are
			// discarded.
			if(picSpace.Image != null) picSpace.Image.Dispose();
			picSpace.Image = new Bitmap(picSpace.Width, picSpace.Height);
			g = Graphics.FromImage(picSpace.Image);
			g.Clear(Color.White);

			float a, b;
			// An empty box, or one that holds no number yet (as "-" or "."), leaves the picture blank.
			double c;
			if(!double.TryParse(txtScale.Text, out c)) return;
			if(c == 0.0) return;

			// Pixels per metre: the scale value spans 70% of the box height. Example: height 304
			// and scale 50 give d ≈ 4.26, so c·d ≈ 212.8 pixels.
			double d = 0.7 * picSpace.Height / c;		//目盛の幅
			// drawLine and timer1_Tick repeat this origin, so they must change together.
			a = 50.0f;									//原点 x
			b = picSpace.Height * 0.9f;					//原点 y
			g = Graphics.FromImage(picSpace.Image);		//描画

			Pen pen = new Pen(Color.Blue,1.0f);
			g.DrawLine(pen,a, b*1.05f, a, b*0.05f);							//y 軸の描画
			g.DrawLine(pen, a, b, picSpace.Width * 0.95f, b);				//x 軸の描画
			// One y tick at c metres; the x axis gets ticks at c and 2c.
			g.DrawLine(pen, a, b-(float)(c*d), a-5.0f, b-(float)(c*d));		//y 軸ラベル線
			g.DrawString(Convert.ToString(c), new Font("Century",10),
							new SolidBrush(Color.Blue), a-40.0f, b-(float)(c*d+10));//y 軸ラベル
			g.DrawString("0", new Font("Century",10),
							new SolidBrush(Color.Blue), a-20.0f, b-10.0f);	//原点値

			g.DrawLine(pen, a+(float)(c*d), b, a+(float)(c*d), b-20.0f);			//x 軸ラベル線
			g.DrawLine(pen, a+(float)(c*d)*2, b, a+(float)(c*d)*2, b-20.0f);
			g.DrawString(Convert.ToString(c), new Font("Century",10),
							new SolidBrush(Color.Blue), a+(float)(c*d)-15.0f, b+7.0f);		//x 軸ラベル
			g.DrawString(Convert.ToString(2 * c), new Font("Century",10),
							new SolidBrush(Color.Blue), a+(float)(c*d)*2-15.0f, b+7.0f);
			g.Dispose();
			picSpace.Invalidate();				//背景の再描画
		}

		//実行ボタン
		private void btnStart1_Click(object sender, System.EventArgs e)
		{
			// Each start button copies its own speed and angle into the shared fields and tags the
			// run before calcPos reads them.
			velocity = Convert.ToDouble(txtVelocity1.Text);
			theta = Convert.ToDouble(txtTheta1.Text);
			dataNo = 1;
			calcPos();
		}

		private void btnStart2_Click(object sender, System.EventArgs e)
		{
			velocity = Convert.ToDouble(txtVelocity2.Text);
			theta = Convert.ToDouble(txtTheta2.Text);
			dataNo = 2;
			calcPos();
		}

		private void btnStart3_Click(object sender, System.EventArgs e)
		{
			velocity = Convert.ToDouble(txtVelocity3.Text);
			theta = Convert.ToDouble(txtTheta3.Text);
			dataNo = 3;
			calcPos();
		}

		private void btnStart4_Click(object sender, System.EventArgs e)
		{
			velocity = Convert.ToDouble(txtVelocity4.Text);
			theta = Convert.ToDouble(txtTheta4.Text);
			dataNo = 4;
			calcPos();
		}

		//クリアボタン
		private void btnClear_Click(object sender, System.EventArgs e)
		{
			// Stops the animation first, so no later tick draws a ball onto the new background.
			timer1.Enabled = false;

			g = Graphics.FromImage(picSpace.Image);
			g.Clear(Color.White);
			g.Dispose();
			// drawScale builds a new blank bitmap with axes, which is what actually resets the
			// view.
			drawScale();
			g.Dispose();					//背景の再描画
			picSpace.Invalidate();

			listBox1.Items.Clear();			//リストボックスデータクリア
		}

		//時刻歴計算
		private void calcPos()
		{
			double height   = Convert.ToDouble(txtHeight.Text);			//初期高さ
			double diameter = Convert.ToDouble(txtDiameter.Text);		//球直径
			double mass     = Convert.ToDouble(txtMass.Text);			//球質量
			double timestep = Convert.ToDouble(txtTimeStep.Text);		//時間増分
			double interval = Convert.ToDouble(txtInterval.Text);		//ストロボ表示間隔

			double maxH = 0.0;		//最高点高さ
			double maxD = 0.0;		//着地点距離
			double maxT = 0.0;		//着地時間
			double posX = 0.0;		//初期位置

			//重力加速度
			double gravity = 9.8;
			if(radMoon.Checked == true) gravity = 1.666;

			//粘性係数等
			double viscosity      = 1.8E-5;											//粘性係数
			// Linear drag: 3·π·viscosity·diameter, scaled by 0.1; dividing by mass gives alpha, so
			// drag acceleration is -alpha·v.
			double coeViscosity   = 3.0 * Math.PI * viscosity * diameter * 0.1;		//粘性力係数
			double alpha          = coeViscosity/mass;								//単位質量あたりの粘性力係数

			//慣性項係数
			double density        = 1.2;												//空気の密度
			double area           = Math.PI * diameter * diameter/4.0;					//球断面積
			// Quadratic drag: built from density and cross-section area, scaled by 0.25 and 0.01;
			// beta gives drag acceleration -beta·|v|·v.
			double coeInertial    = 0.25 * density * area * 0.01;						//慣性係数
			double beta           = coeInertial/mass;									//単位質量あたりの慣性係数

			double time           = 0.0;			//シミュレーション時間
			double accumTime      = 0.0;			//時間積算値
			double posY           = posX;			//初期 Y方向位置
			double posZ           = height;			//初期 Z方向位置

			// Theta is in degrees. Example: 30 m/s at 45° gives velocY = velocZ ≈ 21.21 m/s.
			double velocY         = velocity * Math.Cos(Math.PI * theta / 180.0);	//初速度 Y成分
			double velocZ         = velocity * Math.Sin(Math.PI * theta / 180.0);	//初速度 Z成分

			double nextPosY, nextPosZ, nextVelocY, nextVelocZ;

			this.posY[0]        = (float)posY;					//Y方向位置 1データ目
			this.posZ[0]        = (float)posZ;					//Z方向位置 1データ目
			// Stops the animation of a previous run before its samples are overwritten.
			timer1.Enabled      = false;
			int i = 0;
			// The counter i counts stored samples, not time steps; the loop ends only by break,
			// either at landing or when the arrays fill.
			while(i<NUM_MAX)
			{
				time       += timestep;
				// Copying the current state lets any quantity that a branch doesn't update carry
				// over unchanged.
				nextPosY    = posY;
				nextPosZ    = posZ;
				nextVelocY  = velocY;
				nextVelocZ  = velocZ;

				//(1)抵抗なし
				if (radNon.Checked == true)					//抵抗なし
				{
					nextPosY   = posY;
					nextPosZ   = posZ;
					if(radEuler.Checked == true)			//オイラー法
					{
						// Horizontal speed stays constant; vertical speed is updated first and the
						// new value moves the position. Example: a step of 0.001 s at 9.8 m/s²
						// lowers velocZ by 0.0098.
						nextPosY    += velocY * timestep;
						nextVelocZ  -= gravity * timestep;
						nextPosZ    += nextVelocZ * timestep;
					}
					else									//解析解
					{
						// Closed form evaluated at the elapsed time, so step size affects only
						// which times are sampled.
						nextPosY   = velocY * time;
						nextPosZ   = velocZ * time - 0.5 * gravity * time * time;
					}

					accumTime += timestep;					//ストロボ表示用処理
					// The peak starts at 0, so a throw that never rises above 0 reports H = 0.
					if(nextPosZ > maxH)						//最高点高さ算出
					{
						maxH = nextPosZ;
					}
					// Landing is the step where height crosses from ≥0 to ≤0; range averages the
					// two positions around it and time is that step's end. Example: 91.80 and
					// 91.82 m give D = 91.81 m.
					if(posZ >= 0.0 && nextPosZ <= 0.0)		//着地点距離、時間算出
					{
						maxD = (nextPosY + posY)/2.0;
						maxT = time;
					}
					// A sample is stored only once interval seconds have built up, e.g. 0.1 s over
					// 0.001 s steps stores about every 100th step.
					if(accumTime >= interval)
					{
						i++;
						if(i >=NUM_MAX) break;
						this.posY[i] = (float)nextPosY;
						this.posZ[i] = (float)nextPosZ;
						accumTime = 0.0;
						// Sampling continues past the landing step until a stored point lies more
						// than 0.1 m below ground, so the animation ends just below the axis.
						if(nextPosZ < -0.1)						//落下位置まで?
						{
							this.numMax = i;
							break;
						}
					}
				}
				//(2)粘性あり
				else if (radViscous.Checked == true)		//粘性あり
				{
					if(radEuler.Checked == true)			//オイラー法
					{
						nextPosY    = posY;
						nextPosZ    = posZ;
						nextVelocY  = velocY;
						nextVelocZ  = velocZ;
						// Each velocity component loses alpha·v·dt, and the vertical one also
						// loses g·dt, before the new velocity moves the position.
						nextVelocY -= alpha * velocY * timestep;
						nextPosY   += nextVelocY * timestep;
						nextVelocZ -= (gravity + alpha * velocZ) * timestep;
						nextPosZ   += nextVelocZ * timestep;
					}
					else									//解析解
					{
						// cof1 = (1 - e^(-alpha·t))/alpha tends to t as alpha shrinks; alpha of
						// exactly 0 makes it 0/0, which is NaN.
						double cof1 = (1.0 - Math.Exp(-alpha * time))/alpha;
						nextPosY = velocY * cof1;
						nextPosZ = -gravity * time/alpha + (velocZ + gravity/alpha) * cof1;
					}

					accumTime += timestep;					//ストロボ表示用処理
					if(nextPosZ > maxH)						//最高点高さ算出
					{
						maxH = nextPosZ;
					}
					if(posZ >= 0.0 && nextPosZ <= 0.0)		//着地点距離、時間算出
					{
						maxD = (nextPosY + posY)/2.0;
						maxT = time;
					}
					if(accumTime >= interval)
					{
						i++;
						if(i >= NUM_MAX) break;
						this.posY[i] = (float)nextPosY;
						this.posZ[i] = (float)nextPosZ;
						accumTime = 0.0;
						if(nextPosZ < -0.1)						//落下位置まで?
						{
							this.numMax = i;
							break;
						}
					}
				}
				//(3)抗力あり
				else if (radInertial.Checked == true)
				{
					nextPosY    = posY;
					nextPosZ    = posZ;
					nextVelocY  = velocY;
					nextVelocZ  = velocZ;
					// Drag scales with the current speed magnitude; this branch has only an Euler
					// form, so the solver choice has no effect here.
					double velocR = Math.Sqrt(velocY*velocY + velocZ*velocZ);
					nextVelocY -= beta * velocR * velocY * timestep;
					nextPosY   += nextVelocY * timestep;
					nextVelocZ -= (gravity + beta * velocR * velocZ) * timestep;
					nextPosZ   += nextVelocZ * timestep;
					accumTime += timestep;					//ストロボ表示用処理
					if(nextPosZ > maxH)						//最高点高さ算出
					{
						maxH = nextPosZ;
					}
					if(posZ >= 0.0 && nextPosZ <= 0.0)		//着地点距離、時間算出
					{
						maxD = (nextPosY + posY)/2.0;
						maxT = time;
					}
					if(accumTime >= interval)
					{
						i++;
						if(i >=NUM_MAX) break;
						this.posY[i] = (float)nextPosY;
						this.posZ[i] = (float)nextPosZ;
						accumTime = 0.0;
						if(nextPosZ < -0.1)						//落下位置まで?
						{
							this.numMax = i;
							break;
						}
					}
				}
				// The step's results become the state for the next step; the carried velocity is
				// used only by the Euler forms.
				posY   = nextPosY;
				velocY = nextVelocY;
				posZ   = nextPosZ;
				velocZ = nextVelocZ;
			}
			// The arrays filled before the ball landed, so the last slot ends the replay and path.
			if(i >= NUM_MAX) this.numMax = NUM_MAX - 1;
			drawCount = 0;
			if(chkStrobo.Checked == true)
			{
				// The tick period equals the sampling interval, so the replay runs in real time:
				// 0.1 s gives 100 ms. An interval under 0.001 s truncates to 0, which Timer
				// rejects with an exception.
				timer1.Interval= (int)(1000.0*interval);		//表示時間間隔(ミリ秒)
				timer1.Enabled = true;
			}
			if(chkLine.Checked == true)
			{
				drawLine(this.posY, this.posZ, numMax, dataNo);
			}
			// Results are appended, so the list keeps every run until Clear or a scale edit.
			listBox1.Items.Add("  ");
			listBox1.Items.Add("  No = " + dataNo.ToString());
			listBox1.Items.Add("    H = " + maxH.ToString("0.00")+"m");
			listBox1.Items.Add("    D = " + maxD.ToString("0.00")+"m");
			listBox1.Items.Add("    T = " + maxT.ToString("0.00")+"s");
		}

		//算出データを線表示
		private void drawLine(float[] posY, float[] posZ, int numMax, int dataNo)
		{
			int i;
			float gx, gy, gx1, gy1, gx2, gy2;
			float scale;
			// Without a scale there is no axis to draw the path on.
			if(!float.TryParse(txtScale.Text, out scale)) return;
			float width = 0.7f * picSpace.Height/scale;
			gx = 50.0f;
			gy = picSpace.Height * 0.9f;
			g = Graphics.FromImage(picSpace.Image);		//描画
			gx1 = gx + posY[0] * width;
			gy1 = gy - posZ[0]*width;
			// Each segment starts where the previous one ended, joining the stored samples in
			// order up to the last one, numMax.
			for(i=1;i<=numMax;i++)
			{
				gx2 = gx + posY[i] * width;
				gy2 = gy - posZ[i]*width;
				if(dataNo == 1)
				{
					g.DrawLine(new Pen(Color.Black,2.0f), gx1, gy1, gx2, gy2);
				}else if(dataNo == 2)
				{
					g.DrawLine(new Pen(Color.Red,2.0f), gx1, gy1, gx2, gy2);
				}else if(dataNo == 3)
				{
					g.DrawLine(new Pen(Color.Blue,2.0f), gx1, gy1, gx2, gy2);
				}else if(dataNo == 4)
				{
					g.DrawLine(new Pen(Color.DarkRed,2.0f), gx1, gy1, gx2, gy2);
				}
				gx1 = gx2;
				gy1 = gy2;
			}
			// The legend is redrawn on every call at fixed pixel positions along the top.
			g.DrawLine(new Pen(Color.Black,2.0f), 60, 15, 100, 15);				//凡例
			g.DrawString("No=1", new Font("Century",10),new SolidBrush(Color.Black), 100.0f, 5.0f);
			g.DrawLine(new Pen(Color.Red,2.0f), 160, 15, 200, 15);
			g.DrawString("No=2", new Font("Century",10),new SolidBrush(Color.Black), 200.0f, 5.0f);
			g.DrawLine(new Pen(Color.Blue,2.0f), 260, 15, 300, 15);
			g.DrawString("No=3", new Font("Century",10),new SolidBrush(Color.Black), 300.0f, 5.0f);
			g.DrawLine(new Pen(Color.DarkRed,2.0f), 360, 15, 400, 15);
			g.DrawString("No=4", new Font("Century",10),new SolidBrush(Color.Black), 400.0f, 5.0f);
			g.Dispose();
			picSpace.Invalidate();				//背景の再描画
		}
	
		/// <summary>
		/// Earlier paths were drawn at the old scale, so the background and results are both reset.
		/// </summary>
		private void txtScale_TextChanged(object sender, System.EventArgs e)
		{
			drawScale();
			listBox1.Items.Clear();			//リストボックスデータクリア
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			int i;
			float gx, gy, x, y;
			float scale;
			// An empty scale, or one that holds no number yet, skips the tick like an empty
			// diameter, without advancing drawCount.
			if(!float.TryParse(txtScale.Text, out scale)) return;
			float width = 0.7f * picSpace.Height/scale;
			// An empty diameter skips the tick without advancing drawCount.
			if(txtDiameter.Text == "" ) return;
			float ball  = Convert.ToSingle(txtDiameter.Text);
			// The ball is drawn at its true size; e.g. 0.74 m at about 4.26 px/m is about 3.1 px.
			float ball2 = ball * width;					//球の直径

			gx = 50.0f;									//原点座標
			gy = picSpace.Height * 0.9f;
			g = Graphics.FromImage(picSpace.Image);		//描画
			// Draws sample drawCount while it is within 0..numMax; after that, ticks draw only the
			// legend until Clear or a new run disables the timer.
			if(drawCount <= numMax)
			{
				i = drawCount;
				x = gx + posY[i] * width;
				y = gy - posZ[i] * width;
				if(dataNo == 1)
				{
					// Earlier balls stay on the bitmap, which leaves the strobe-like trail.
					g.DrawEllipse(new Pen(Color.Black,2.0f), x-ball2/2, y-ball2/2, ball2, ball2);
				}else if(dataNo == 2)
				{
					g.DrawEllipse(new Pen(Color.Red,2.0f), x-ball2/2, y-ball2/2, ball2, ball2);
				}else if(dataNo == 3)
				{
					g.DrawEllipse(new Pen(Color.DarkBlue,2.0f), x-ball2/2, y-ball2/2, ball2, ball2);
				}else if(dataNo == 4)
				{
					g.DrawEllipse(new Pen(Color.DarkRed,2.0f), x-ball2/2, y-ball2/2, ball2, ball2);
				}
			}
			drawCount++;
			g.DrawLine(new Pen(Color.Black,2.0f), 60, 15, 100, 15);				//凡例
			g.DrawString("No=1", new Font("Century",10),new SolidBrush(Color.Black), 100.0f, 5.0f);
			g.DrawLine(new Pen(Color.Red,2.0f), 160, 15, 200, 15);
			g.DrawString("No=2", new Font("Century",10),new SolidBrush(Color.Black), 200.0f, 5.0f);
			g.DrawLine(new Pen(Color.DarkBlue,2.0f), 260, 15, 300, 15);
			g.DrawString("No=3", new Font("Century",10),new SolidBrush(Color.Black), 300.0f, 5.0f);
			g.DrawLine(new Pen(Color.DarkRed,2.0f), 360, 15, 400, 15);
			g.DrawString("No=4", new Font("Century",10),new SolidBrush(Color.Black), 400.0f, 5.0f);
			g.Dispose();
			picSpace.Invalidate();				//背景の再描画
		}

		/// 使用されているリソースに後処理を実行します。
		protected override void Dispose( bool disposing )
		{
			// Only on explicit disposal are the designer components, timer1 among them, released
			// before the base form.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.radAnalytical = new System.Windows.Forms.RadioButton();
			this.radEuler = new System.Windows.Forms.RadioButton();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.txtTimeStep = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.btnClear = new System.Windows.Forms.Button();
			this.txtScale = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.btnStart4 = new System.Windows.Forms.Button();
			this.btnStart3 = new System.Windows.Forms.Button();
			this.btnStart2 = new System.Windows.Forms.Button();
			this.btnStart1 = new System.Windows.Forms.Button();
			this.picSpace = new System.Windows.Forms.PictureBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.txtTheta4 = new System.Windows.Forms.TextBox();
			this.txtTheta3 = new System.Windows.Forms.TextBox();
			this.txtTheta2 = new System.Windows.Forms.TextBox();
			this.txtTheta1 = new System.Windows.Forms.TextBox();
			this.txtMass = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtDiameter = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtHeight = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.txtVelocity4 = new System.Windows.Forms.TextBox();
			this.txtVelocity3 = new System.Windows.Forms.TextBox();
			this.txtVelocity1 = new System.Windows.Forms.TextBox();
			this.txtVelocity2 = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.radInertial = new System.Windows.Forms.RadioButton();
			this.radViscous = new System.Windows.Forms.RadioButton();
			this.radNon = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radMoon = new System.Windows.Forms.RadioButton();
			this.radEarth = new System.Windows.Forms.RadioButton();
			this.txtInterval = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.chkStrobo = new System.Windows.Forms.CheckBox();
			this.chkLine = new System.Windows.Forms.CheckBox();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picSpace)).BeginInit();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.radAnalytical);
			this.groupBox5.Controls.Add(this.radEuler);
			this.groupBox5.Location = new System.Drawing.Point(238, 74);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(126, 42);
			this.groupBox5.TabIndex = 64;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "解法";
			// 
			// radAnalytical
			// 
			this.radAnalytical.AutoSize = true;
			this.radAnalytical.Location = new System.Drawing.Point(68, 15);
			this.radAnalytical.Name = "radAnalytical";
			this.radAnalytical.Size = new System.Drawing.Size(51, 17);
			this.radAnalytical.TabIndex = 1;
			this.radAnalytical.TabStop = true;
			this.radAnalytical.Text = "解析";
			this.radAnalytical.UseVisualStyleBackColor = true;
			// 
			// radEuler
			// 
			this.radEuler.AutoSize = true;
			this.radEuler.Location = new System.Drawing.Point(6, 15);
			this.radEuler.Name = "radEuler";
			this.radEuler.Size = new System.Drawing.Size(64, 17);
			this.radEuler.TabIndex = 0;
			this.radEuler.TabStop = true;
			this.radEuler.Text = "オイラー";
			this.radEuler.UseVisualStyleBackColor = true;
			// 
			// listBox1
			// 
			this.listBox1.BackColor = System.Drawing.SystemColors.Info;
			this.listBox1.FormattingEnabled = true;
			this.listBox1.Location = new System.Drawing.Point(582, 128);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(111, 303);
			this.listBox1.TabIndex = 63;
			// 
			// txtTimeStep
			// 
			this.txtTimeStep.Location = new System.Drawing.Point(641, 5);
			this.txtTimeStep.Name = "txtTimeStep";
			this.txtTimeStep.Size = new System.Drawing.Size(50, 20);
			this.txtTimeStep.TabIndex = 62;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label5.Location = new System.Drawing.Point(549, 7);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(90, 15);
			this.label5.TabIndex = 61;
			this.label5.Text = "タイムステップ[s]";
			// 
			// btnClear
			// 
			this.btnClear.Location = new System.Drawing.Point(613, 73);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(52, 38);
			this.btnClear.TabIndex = 60;
			this.btnClear.Text = "クリア";
			this.btnClear.UseVisualStyleBackColor = true;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// txtScale
			// 
			this.txtScale.Location = new System.Drawing.Point(361, 1);
			this.txtScale.Name = "txtScale";
			this.txtScale.Size = new System.Drawing.Size(47, 20);
			this.txtScale.TabIndex = 59;
			this.txtScale.TextChanged += new System.EventHandler(this.txtScale_TextChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.LightGray;
			this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label4.Location = new System.Drawing.Point(294, 4);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(69, 15);
			this.label4.TabIndex = 58;
			this.label4.Text = "スケール[m]";
			// 
			// btnStart4
			// 
			this.btnStart4.Location = new System.Drawing.Point(550, 73);
			this.btnStart4.Name = "btnStart4";
			this.btnStart4.Size = new System.Drawing.Size(52, 38);
			this.btnStart4.TabIndex = 57;
			this.btnStart4.Text = "実行4";
			this.btnStart4.UseVisualStyleBackColor = true;
			this.btnStart4.Click += new System.EventHandler(this.btnStart4_Click);
			// 
			// btnStart3
			// 
			this.btnStart3.Location = new System.Drawing.Point(488, 73);
			this.btnStart3.Name = "btnStart3";
			this.btnStart3.Size = new System.Drawing.Size(52, 39);
			this.btnStart3.TabIndex = 56;
			this.btnStart3.Text = "実行3";
			this.btnStart3.UseVisualStyleBackColor = true;
			this.btnStart3.Click += new System.EventHandler(this.btnStart3_Click);
			// 
			// btnStart2
			// 
			this.btnStart2.Location = new System.Drawing.Point(429, 73);
			this.btnStart2.Name = "btnStart2";
			this.btnStart2.Size = new System.Drawing.Size(52, 39);
			this.btnStart2.TabIndex = 55;
			this.btnStart2.Text = "実行2";
			this.btnStart2.UseVisualStyleBackColor = true;
			this.btnStart2.Click += new System.EventHandler(this.btnStart2_Click);
			// 
			// btnStart1
			// 
			this.btnStart1.Location = new System.Drawing.Point(370, 73);
			this.btnStart1.Name = "btnStart1";
			this.btnStart1.Size = new System.Drawing.Size(52, 38);
			this.btnStart1.TabIndex = 54;
			this.btnStart1.Text = "実行1";
			this.btnStart1.UseVisualStyleBackColor = true;
			this.btnStart1.Click += new System.EventHandler(this.btnStart1_Click);
			// 
			// picSpace
			// 
			this.picSpace.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.picSpace.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.picSpace.Location = new System.Drawing.Point(2, 127);
			this.picSpace.Name = "picSpace";
			this.picSpace.Size = new System.Drawing.Size(574, 304);
			this.picSpace.TabIndex = 53;
			this.picSpace.TabStop = false;
			// 
			// groupBox4
			// 
			this.groupBox4.BackColor = System.Drawing.Color.LightGray;
			this.groupBox4.Controls.Add(this.txtTheta4);
			this.groupBox4.Controls.Add(this.txtTheta3);
			this.groupBox4.Controls.Add(this.txtTheta2);
			this.groupBox4.Controls.Add(this.txtTheta1);
			this.groupBox4.Location = new System.Drawing.Point(2, 74);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(223, 45);
			this.groupBox4.TabIndex = 52;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "角度[deg]";
			// 
			// txtTheta4
			// 
			this.txtTheta4.Location = new System.Drawing.Point(168, 18);
			this.txtTheta4.Name = "txtTheta4";
			this.txtTheta4.Size = new System.Drawing.Size(40, 20);
			this.txtTheta4.TabIndex = 3;
			// 
			// txtTheta3
			// 
			this.txtTheta3.Location = new System.Drawing.Point(116, 18);
			this.txtTheta3.Name = "txtTheta3";
			this.txtTheta3.Size = new System.Drawing.Size(40, 20);
			this.txtTheta3.TabIndex = 2;
			// 
			// txtTheta2
			// 
			this.txtTheta2.Location = new System.Drawing.Point(64, 18);
			this.txtTheta2.Name = "txtTheta2";
			this.txtTheta2.Size = new System.Drawing.Size(40, 20);
			this.txtTheta2.TabIndex = 1;
			// 
			// txtTheta1
			// 
			this.txtTheta1.Location = new System.Drawing.Point(12, 18);
			this.txtTheta1.Name = "txtTheta1";
			this.txtTheta1.Size = new System.Drawing.Size(40, 20);
			this.txtTheta1.TabIndex = 0;
			// 
			// txtMass
			// 
			this.txtMass.Location = new System.Drawing.Point(251, 1);
			this.txtMass.Name = "txtMass";
			this.txtMass.Size = new System.Drawing.Size(36, 20);
			this.txtMass.TabIndex = 51;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.LightGray;
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label3.Location = new System.Drawing.Point(193, 4);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(55, 15);
			this.label3.TabIndex = 50;
			this.label3.Text = "質量[kg]";
			// 
			// txtDiameter
			// 
			this.txtDiameter.Location = new System.Drawing.Point(154, 1);
			this.txtDiameter.Name = "txtDiameter";
			this.txtDiameter.Size = new System.Drawing.Size(36, 20);
			this.txtDiameter.TabIndex = 49;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.LightGray;
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label2.Location = new System.Drawing.Point(98, 4);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 15);
			this.label2.TabIndex = 48;
			this.label2.Text = "直径[m]";
			// 
			// txtHeight
			// 
			this.txtHeight.Location = new System.Drawing.Point(55, 1);
			this.txtHeight.Name = "txtHeight";
			this.txtHeight.Size = new System.Drawing.Size(36, 20);
			this.txtHeight.TabIndex = 47;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.LightGray;
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Location = new System.Drawing.Point(4, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(49, 15);
			this.label1.TabIndex = 46;
			this.label1.Text = "高さ[m]";
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = System.Drawing.Color.LightGray;
			this.groupBox3.Controls.Add(this.txtVelocity4);
			this.groupBox3.Controls.Add(this.txtVelocity3);
			this.groupBox3.Controls.Add(this.txtVelocity1);
			this.groupBox3.Controls.Add(this.txtVelocity2);
			this.groupBox3.Location = new System.Drawing.Point(2, 26);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(223, 45);
			this.groupBox3.TabIndex = 45;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "初速度[m/s]";
			// 
			// txtVelocity4
			// 
			this.txtVelocity4.Location = new System.Drawing.Point(168, 18);
			this.txtVelocity4.Name = "txtVelocity4";
			this.txtVelocity4.Size = new System.Drawing.Size(40, 20);
			this.txtVelocity4.TabIndex = 3;
			// 
			// txtVelocity3
			// 
			this.txtVelocity3.Location = new System.Drawing.Point(116, 18);
			this.txtVelocity3.Name = "txtVelocity3";
			this.txtVelocity3.Size = new System.Drawing.Size(40, 20);
			this.txtVelocity3.TabIndex = 2;
			// 
			// txtVelocity1
			// 
			this.txtVelocity1.Location = new System.Drawing.Point(12, 18);
			this.txtVelocity1.Name = "txtVelocity1";
			this.txtVelocity1.Size = new System.Drawing.Size(40, 20);
			this.txtVelocity1.TabIndex = 1;
			// 
			// txtVelocity2
			// 
			this.txtVelocity2.Location = new System.Drawing.Point(64, 18);
			this.txtVelocity2.Name = "txtVelocity2";
			this.txtVelocity2.Size = new System.Drawing.Size(40, 20);
			this.txtVelocity2.TabIndex = 0;
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.LightGray;
			this.groupBox2.Controls.Add(this.radInertial);
			this.groupBox2.Controls.Add(this.radViscous);
			this.groupBox2.Controls.Add(this.radNon);
			this.groupBox2.Location = new System.Drawing.Point(370, 24);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(181, 40);
			this.groupBox2.TabIndex = 44;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "抵抗";
			// 
			// radInertial
			// 
			this.radInertial.AutoSize = true;
			this.radInertial.Location = new System.Drawing.Point(121, 15);
			this.radInertial.Name = "radInertial";
			this.radInertial.Size = new System.Drawing.Size(51, 17);
			this.radInertial.TabIndex = 2;
			this.radInertial.TabStop = true;
			this.radInertial.Text = "慣性";
			this.radInertial.UseVisualStyleBackColor = true;
			// 
			// radViscous
			// 
			this.radViscous.AutoSize = true;
			this.radViscous.Location = new System.Drawing.Point(66, 15);
			this.radViscous.Name = "radViscous";
			this.radViscous.Size = new System.Drawing.Size(51, 17);
			this.radViscous.TabIndex = 1;
			this.radViscous.TabStop = true;
			this.radViscous.Text = "粘性";
			this.radViscous.UseVisualStyleBackColor = true;
			// 
			// radNon
			// 
			this.radNon.AutoSize = true;
			this.radNon.Location = new System.Drawing.Point(13, 15);
			this.radNon.Name = "radNon";
			this.radNon.Size = new System.Drawing.Size(45, 17);
			this.radNon.TabIndex = 0;
			this.radNon.TabStop = true;
			this.radNon.Text = "なし";
			this.radNon.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.LightGray;
			this.groupBox1.Controls.Add(this.radMoon);
			this.groupBox1.Controls.Add(this.radEarth);
			this.groupBox1.Location = new System.Drawing.Point(235, 24);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(127, 42);
			this.groupBox1.TabIndex = 43;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "環境";
			// 
			// radMoon
			// 
			this.radMoon.AutoSize = true;
			this.radMoon.Location = new System.Drawing.Point(70, 15);
			this.radMoon.Name = "radMoon";
			this.radMoon.Size = new System.Drawing.Size(51, 17);
			this.radMoon.TabIndex = 1;
			this.radMoon.TabStop = true;
			this.radMoon.Text = "月面";
			this.radMoon.UseVisualStyleBackColor = true;
			// 
			// radEarth
			// 
			this.radEarth.AutoSize = true;
			this.radEarth.BackColor = System.Drawing.Color.LightGray;
			this.radEarth.Location = new System.Drawing.Point(14, 15);
			this.radEarth.Name = "radEarth";
			this.radEarth.Size = new System.Drawing.Size(51, 17);
			this.radEarth.TabIndex = 0;
			this.radEarth.TabStop = true;
			this.radEarth.Text = "地上";
			this.radEarth.UseVisualStyleBackColor = false;
			// 
			// txtInterval
			// 
			this.txtInterval.Location = new System.Drawing.Point(641, 37);
			this.txtInterval.Name = "txtInterval";
			this.txtInterval.Size = new System.Drawing.Size(50, 20);
			this.txtInterval.TabIndex = 66;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label10.Location = new System.Drawing.Point(564, 39);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(75, 15);
			this.label10.TabIndex = 65;
			this.label10.Text = "表示間隔[s]";
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// chkStrobo
			// 
			this.chkStrobo.AutoSize = true;
			this.chkStrobo.Location = new System.Drawing.Point(415, 5);
			this.chkStrobo.Name = "chkStrobo";
			this.chkStrobo.Size = new System.Drawing.Size(65, 17);
			this.chkStrobo.TabIndex = 67;
			this.chkStrobo.Text = "ストロボ";
			this.chkStrobo.UseVisualStyleBackColor = true;
			// 
			// chkLine
			// 
			this.chkLine.AutoSize = true;
			this.chkLine.Location = new System.Drawing.Point(482, 5);
			this.chkLine.Name = "chkLine";
			this.chkLine.Size = new System.Drawing.Size(65, 17);
			this.chkLine.TabIndex = 68;
			this.chkLine.Text = "線表示";
			this.chkLine.UseVisualStyleBackColor = true;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightGray;
			this.ClientSize = new System.Drawing.Size(697, 434);
			this.Controls.Add(this.chkLine);
			this.Controls.Add(this.chkStrobo);
			this.Controls.Add(this.txtInterval);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.listBox1);
			this.Controls.Add(this.txtTimeStep);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.txtScale);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.btnStart4);
			this.Controls.Add(this.btnStart3);
			this.Controls.Add(this.btnStart2);
			this.Controls.Add(this.btnStart1);
			this.Controls.Add(this.picSpace);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.txtMass);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtDiameter);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtHeight);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Name = "Form1";
			this.Text = "CS_Projectile(放物運動)";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picSpace)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
