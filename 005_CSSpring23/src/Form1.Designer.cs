namespace CS_Spring23
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtConstK2 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtConstK1 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtConstK0 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.picSpace = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtDisp3 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtDisp2 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtDisp1 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtAmplitude = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbNumData = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbActTime = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbFreedom = new System.Windows.Forms.ComboBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtMass3 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMass2 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMass1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtLength0 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSpace)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.Info;
            this.groupBox3.Controls.Add(this.txtConstK2);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.txtConstK1);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.txtConstK0);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Location = new System.Drawing.Point(10, 29);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(215, 43);
            this.groupBox3.TabIndex = 62;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "バネ定数[N/m]";
            // 
            // txtConstK2
            // 
            this.txtConstK2.Location = new System.Drawing.Point(166, 18);
            this.txtConstK2.Name = "txtConstK2";
            this.txtConstK2.Size = new System.Drawing.Size(34, 21);
            this.txtConstK2.TabIndex = 5;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(145, 21);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(20, 14);
            this.label15.TabIndex = 4;
            this.label15.Text = "k2";
            // 
            // txtConstK1
            // 
            this.txtConstK1.Location = new System.Drawing.Point(102, 18);
            this.txtConstK1.Name = "txtConstK1";
            this.txtConstK1.Size = new System.Drawing.Size(34, 21);
            this.txtConstK1.TabIndex = 3;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(84, 19);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(20, 14);
            this.label16.TabIndex = 2;
            this.label16.Text = "k1";
            // 
            // txtConstK0
            // 
            this.txtConstK0.Location = new System.Drawing.Point(33, 18);
            this.txtConstK0.Name = "txtConstK0";
            this.txtConstK0.Size = new System.Drawing.Size(34, 21);
            this.txtConstK0.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(13, 19);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(20, 14);
            this.label17.TabIndex = 0;
            this.label17.Text = "k0";
            // 
            // picSpace
            // 
            this.picSpace.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.picSpace.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picSpace.Location = new System.Drawing.Point(5, 132);
            this.picSpace.Name = "picSpace";
            this.picSpace.Size = new System.Drawing.Size(526, 239);
            this.picSpace.TabIndex = 61;
            this.picSpace.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.PeachPuff;
            this.groupBox2.Controls.Add(this.txtDisp3);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.txtDisp2);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.txtDisp1);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Location = new System.Drawing.Point(10, 82);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(256, 45);
            this.groupBox2.TabIndex = 60;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "初期変位量[m]";
            // 
            // txtDisp3
            // 
            this.txtDisp3.Location = new System.Drawing.Point(186, 19);
            this.txtDisp3.Name = "txtDisp3";
            this.txtDisp3.Size = new System.Drawing.Size(50, 21);
            this.txtDisp3.TabIndex = 7;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(165, 21);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(21, 14);
            this.label14.TabIndex = 6;
            this.label14.Text = "d3";
            // 
            // txtDisp2
            // 
            this.txtDisp2.Location = new System.Drawing.Point(108, 19);
            this.txtDisp2.Name = "txtDisp2";
            this.txtDisp2.Size = new System.Drawing.Size(50, 21);
            this.txtDisp2.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(90, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(21, 14);
            this.label13.TabIndex = 4;
            this.label13.Text = "d2";
            // 
            // txtDisp1
            // 
            this.txtDisp1.Location = new System.Drawing.Point(31, 19);
            this.txtDisp1.Name = "txtDisp1";
            this.txtDisp1.Size = new System.Drawing.Size(50, 21);
            this.txtDisp1.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(14, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(21, 14);
            this.label12.TabIndex = 2;
            this.label12.Text = "d1";
            // 
            // txtAmplitude
            // 
            this.txtAmplitude.Location = new System.Drawing.Point(358, 96);
            this.txtAmplitude.Name = "txtAmplitude";
            this.txtAmplitude.Size = new System.Drawing.Size(45, 21);
            this.txtAmplitude.TabIndex = 59;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(326, 101);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 14);
            this.label10.TabIndex = 58;
            this.label10.Text = "amp";
            // 
            // cmbNumData
            // 
            this.cmbNumData.FormattingEnabled = true;
            this.cmbNumData.Location = new System.Drawing.Point(431, 5);
            this.cmbNumData.Name = "cmbNumData";
            this.cmbNumData.Size = new System.Drawing.Size(57, 22);
            this.cmbNumData.TabIndex = 57;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(376, 7);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 14);
            this.label9.TabIndex = 56;
            this.label9.Text = "numData";
            // 
            // cmbActTime
            // 
            this.cmbActTime.FormattingEnabled = true;
            this.cmbActTime.Location = new System.Drawing.Point(303, 5);
            this.cmbActTime.Name = "cmbActTime";
            this.cmbActTime.Size = new System.Drawing.Size(60, 22);
            this.cmbActTime.TabIndex = 55;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(235, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 14);
            this.label8.TabIndex = 54;
            this.label8.Text = "actTime[s]";
            // 
            // cmbFreedom
            // 
            this.cmbFreedom.FormattingEnabled = true;
            this.cmbFreedom.Location = new System.Drawing.Point(55, 5);
            this.cmbFreedom.Name = "cmbFreedom";
            this.cmbFreedom.Size = new System.Drawing.Size(45, 22);
            this.cmbFreedom.TabIndex = 53;
            this.cmbFreedom.SelectedIndexChanged += new System.EventHandler(this.cmbFreedom_SelectedIndexChanged);
            // 
            // btnStart
            // 
            this.btnStart.BackColor = System.Drawing.SystemColors.Info;
            this.btnStart.Location = new System.Drawing.Point(414, 83);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(100, 35);
            this.btnStart.TabIndex = 52;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = false;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.groupBox1.Controls.Add(this.txtMass3);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtMass2);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtMass1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(243, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(247, 44);
            this.groupBox1.TabIndex = 51;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "質量[kg]";
            // 
            // txtMass3
            // 
            this.txtMass3.Location = new System.Drawing.Point(197, 19);
            this.txtMass3.Name = "txtMass3";
            this.txtMass3.Size = new System.Drawing.Size(36, 21);
            this.txtMass3.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(173, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(24, 14);
            this.label7.TabIndex = 6;
            this.label7.Text = "m3";
            // 
            // txtMass2
            // 
            this.txtMass2.Location = new System.Drawing.Point(119, 19);
            this.txtMass2.Name = "txtMass2";
            this.txtMass2.Size = new System.Drawing.Size(36, 21);
            this.txtMass2.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(94, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 14);
            this.label6.TabIndex = 4;
            this.label6.Text = "m2";
            // 
            // txtMass1
            // 
            this.txtMass1.Location = new System.Drawing.Point(42, 19);
            this.txtMass1.Name = "txtMass1";
            this.txtMass1.Size = new System.Drawing.Size(36, 21);
            this.txtMass1.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(19, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 14);
            this.label5.TabIndex = 2;
            this.label5.Text = "m1";
            // 
            // txtLength0
            // 
            this.txtLength0.Location = new System.Drawing.Point(176, 5);
            this.txtLength0.Name = "txtLength0";
            this.txtLength0.Size = new System.Drawing.Size(46, 21);
            this.txtLength0.TabIndex = 50;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(110, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 14);
            this.label2.TabIndex = 49;
            this.label2.Text = "length0[m]";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 48;
            this.label1.Text = "自由度";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(538, 387);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.picSpace);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.txtAmplitude);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cmbNumData);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cmbActTime);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cmbFreedom);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtLength0);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form1";
            this.Text = "CS_Spring23";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSpace)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtConstK2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtConstK1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtConstK0;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.PictureBox picSpace;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtDisp3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtDisp2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtDisp1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtAmplitude;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbNumData;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbActTime;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbFreedom;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtMass3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtMass2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtMass1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtLength0;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
