namespace CS_DoublePendulum {
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            label1 = new System.Windows.Forms.Label();
            cmbTimeStep = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            cmbActTime = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            txtMass1 = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            txtMass2 = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            txtLength1 = new System.Windows.Forms.TextBox();
            txtLength2 = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            txtTheta1 = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            txtTheta2 = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            txtOmega1 = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            txtOmega2 = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            txtViscous = new System.Windows.Forms.TextBox();
            listMethod = new System.Windows.Forms.ListBox();
            btnStart = new System.Windows.Forms.Button();
            label12 = new System.Windows.Forms.Label();
            cmbNumData = new System.Windows.Forms.ComboBox();
            label13 = new System.Windows.Forms.Label();
            txtAmplitude = new System.Windows.Forms.TextBox();
            picSpace1 = new System.Windows.Forms.PictureBox();
            picSpace2 = new System.Windows.Forms.PictureBox();
            picSpace3 = new System.Windows.Forms.PictureBox();
            label14 = new System.Windows.Forms.Label();
            txtTime0 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(picSpace1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picSpace2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picSpace3)).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(5, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(72, 13);
            label1.TabIndex = 0;
            label1.Text = "timeStep[s]";
            // 
            // cmbTimeStep
            // 
            cmbTimeStep.FormattingEnabled = true;
            cmbTimeStep.Location = new System.Drawing.Point(74, 5);
            cmbTimeStep.Name = "cmbTimeStep";
            cmbTimeStep.Size = new System.Drawing.Size(66, 21);
            cmbTimeStep.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(256, 9);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(67, 13);
            label2.TabIndex = 2;
            label2.Text = "actTime[s]";
            // 
            // cmbActTime
            // 
            cmbActTime.FormattingEnabled = true;
            cmbActTime.Location = new System.Drawing.Point(320, 5);
            cmbActTime.Name = "cmbActTime";
            cmbActTime.Size = new System.Drawing.Size(66, 21);
            cmbActTime.TabIndex = 4;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(15, 36);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(62, 13);
            label3.TabIndex = 5;
            label3.Text = "mass1[kg]";
            // 
            // txtMass1
            // 
            txtMass1.Location = new System.Drawing.Point(78, 35);
            txtMass1.Name = "txtMass1";
            txtMass1.Size = new System.Drawing.Size(44, 20);
            txtMass1.TabIndex = 6;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(16, 62);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(62, 13);
            label4.TabIndex = 7;
            label4.Text = "mass2[kg]";
            // 
            // txtMass2
            // 
            txtMass2.Location = new System.Drawing.Point(79, 61);
            txtMass2.Name = "txtMass2";
            txtMass2.Size = new System.Drawing.Size(43, 20);
            txtMass2.TabIndex = 8;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(140, 37);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(67, 13);
            label5.TabIndex = 9;
            label5.Text = "length1[m]";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(141, 63);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(67, 13);
            label6.TabIndex = 10;
            label6.Text = "length2[m]";
            // 
            // txtLength1
            // 
            txtLength1.Location = new System.Drawing.Point(207, 35);
            txtLength1.Name = "txtLength1";
            txtLength1.Size = new System.Drawing.Size(44, 20);
            txtLength1.TabIndex = 11;
            // 
            // txtLength2
            // 
            txtLength2.Location = new System.Drawing.Point(207, 61);
            txtLength2.Name = "txtLength2";
            txtLength2.Size = new System.Drawing.Size(44, 20);
            txtLength2.TabIndex = 12;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(269, 36);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(71, 13);
            label7.TabIndex = 13;
            label7.Text = "theta1[deg]";
            // 
            // txtTheta1
            // 
            txtTheta1.Location = new System.Drawing.Point(340, 35);
            txtTheta1.Name = "txtTheta1";
            txtTheta1.Size = new System.Drawing.Size(42, 20);
            txtTheta1.TabIndex = 14;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(268, 63);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(71, 13);
            label8.TabIndex = 15;
            label8.Text = "theta2[deg]";
            // 
            // txtTheta2
            // 
            txtTheta2.Location = new System.Drawing.Point(340, 61);
            txtTheta2.Name = "txtTheta2";
            txtTheta2.Size = new System.Drawing.Size(42, 20);
            txtTheta2.TabIndex = 16;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(395, 36);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(88, 13);
            label9.TabIndex = 17;
            label9.Text = "omega1[rad/s]";
            // 
            // txtOmega1
            // 
            txtOmega1.Location = new System.Drawing.Point(486, 35);
            txtOmega1.Name = "txtOmega1";
            txtOmega1.Size = new System.Drawing.Size(44, 20);
            txtOmega1.TabIndex = 18;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(396, 62);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(88, 13);
            label10.TabIndex = 19;
            label10.Text = "omega2[rad/s]";
            // 
            // txtOmega2
            // 
            txtOmega2.Location = new System.Drawing.Point(486, 61);
            txtOmega2.Name = "txtOmega2";
            txtOmega2.Size = new System.Drawing.Size(44, 20);
            txtOmega2.TabIndex = 20;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(393, 9);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(82, 13);
            label11.TabIndex = 21;
            label11.Text = "viscous[kg/s]";
            // 
            // txtViscous
            // 
            txtViscous.Location = new System.Drawing.Point(474, 5);
            txtViscous.Name = "txtViscous";
            txtViscous.Size = new System.Drawing.Size(56, 20);
            txtViscous.TabIndex = 22;
            // 
            // listMethod
            // 
            listMethod.FormattingEnabled = true;
            listMethod.Location = new System.Drawing.Point(19, 87);
            listMethod.Name = "listMethod";
            listMethod.Size = new System.Drawing.Size(134, 30);
            listMethod.TabIndex = 23;
            // 
            // btnStart
            // 
            btnStart.Location = new System.Drawing.Point(186, 92);
            btnStart.Name = "btnStart";
            btnStart.Size = new System.Drawing.Size(80, 23);
            btnStart.TabIndex = 24;
            btnStart.Text = "start";
            btnStart.UseVisualStyleBackColor = true;
            btnStart.Click += new System.EventHandler(btnStart_Click);
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(292, 97);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(56, 13);
            label12.TabIndex = 25;
            label12.Text = "numData";
            // 
            // cmbNumData
            // 
            cmbNumData.FormattingEnabled = true;
            cmbNumData.Location = new System.Drawing.Point(349, 94);
            cmbNumData.Name = "cmbNumData";
            cmbNumData.Size = new System.Drawing.Size(63, 21);
            cmbNumData.TabIndex = 26;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(444, 97);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(29, 13);
            label13.TabIndex = 27;
            label13.Text = "amp";
            // 
            // txtAmplitude
            // 
            txtAmplitude.Location = new System.Drawing.Point(474, 94);
            txtAmplitude.Name = "txtAmplitude";
            txtAmplitude.Size = new System.Drawing.Size(58, 20);
            txtAmplitude.TabIndex = 28;
            // 
            // picSpace1
            // 
            picSpace1.BackColor = System.Drawing.SystemColors.Control;
            picSpace1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            picSpace1.Location = new System.Drawing.Point(10, 126);
            picSpace1.Name = "picSpace1";
            picSpace1.Size = new System.Drawing.Size(526, 148);
            picSpace1.TabIndex = 29;
            picSpace1.TabStop = false;
            // 
            // picSpace2
            // 
            picSpace2.BackColor = System.Drawing.SystemColors.Control;
            picSpace2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            picSpace2.Location = new System.Drawing.Point(10, 276);
            picSpace2.Name = "picSpace2";
            picSpace2.Size = new System.Drawing.Size(526, 148);
            picSpace2.TabIndex = 30;
            picSpace2.TabStop = false;
            // 
            // picSpace3
            // 
            picSpace3.BackColor = System.Drawing.SystemColors.Control;
            picSpace3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            picSpace3.Location = new System.Drawing.Point(10, 430);
            picSpace3.Name = "picSpace3";
            picSpace3.Size = new System.Drawing.Size(526, 148);
            picSpace3.TabIndex = 31;
            picSpace3.TabStop = false;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(158, 9);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(39, 13);
            label14.TabIndex = 32;
            label14.Text = "time0";
            // 
            // txtTime0
            // 
            txtTime0.Location = new System.Drawing.Point(195, 5);
            txtTime0.Name = "txtTime0";
            txtTime0.Size = new System.Drawing.Size(56, 20);
            txtTime0.TabIndex = 33;
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.ButtonShadow;
            ClientSize = new System.Drawing.Size(548, 588);
            Controls.Add(txtTime0);
            Controls.Add(label14);
            Controls.Add(picSpace3);
            Controls.Add(picSpace2);
            Controls.Add(picSpace1);
            Controls.Add(txtAmplitude);
            Controls.Add(label13);
            Controls.Add(cmbNumData);
            Controls.Add(label12);
            Controls.Add(btnStart);
            Controls.Add(listMethod);
            Controls.Add(txtViscous);
            Controls.Add(label11);
            Controls.Add(txtOmega2);
            Controls.Add(label10);
            Controls.Add(txtOmega1);
            Controls.Add(label9);
            Controls.Add(txtTheta2);
            Controls.Add(label8);
            Controls.Add(txtTheta1);
            Controls.Add(label7);
            Controls.Add(txtLength2);
            Controls.Add(txtLength1);
            Controls.Add(label6);
            Controls.Add(label5);
            Controls.Add(txtMass2);
            Controls.Add(label4);
            Controls.Add(txtMass1);
            Controls.Add(label3);
            Controls.Add(cmbActTime);
            Controls.Add(label2);
            Controls.Add(cmbTimeStep);
            Controls.Add(label1);
            Name = "Form1";
            Text = "CS_DoublePendulum";
            Load += new System.EventHandler(Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(picSpace1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(picSpace2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(picSpace3)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbTimeStep;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbActTime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtMass1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtMass2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtLength1;
        private System.Windows.Forms.TextBox txtLength2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtTheta1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtTheta2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtOmega1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtOmega2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtViscous;
        private System.Windows.Forms.ListBox listMethod;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbNumData;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtAmplitude;
        private System.Windows.Forms.PictureBox picSpace1;
        private System.Windows.Forms.PictureBox picSpace2;
        private System.Windows.Forms.PictureBox picSpace3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtTime0;

    }
}
