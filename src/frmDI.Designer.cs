using System;

namespace SMS_Utility
{
    partial class frmDI
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDI));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblDO0 = new System.Windows.Forms.Label();
            this.btnDO0_OFF = new System.Windows.Forms.Button();
            this.btnDO0_ON = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblDO1 = new System.Windows.Forms.Label();
            this.btnDO1_OFF = new System.Windows.Forms.Button();
            this.btnDO1_ON = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btnReadDI = new System.Windows.Forms.Button();
            this.lblDI03 = new System.Windows.Forms.Label();
            this.lblDI02 = new System.Windows.Forms.Label();
            this.lblDI01 = new System.Windows.Forms.Label();
            this.grpDIStatus = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.AI7Val = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.AI6Val = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.AI5Val = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.AI4Val = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.AI3Val = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.AI2Val = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.AI1Val = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.AIOffset1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.AIGain1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.AI0Val = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblDO2 = new System.Windows.Forms.Label();
            this.btnDO2_OFF = new System.Windows.Forms.Button();
            this.btnDO2_ON = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grpDIStatus.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.lblDO0);
            this.groupBox1.Controls.Add(this.btnDO0_OFF);
            this.groupBox1.Controls.Add(this.btnDO0_ON);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // lblDO0
            // 
            this.lblDO0.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.lblDO0, "lblDO0");
            this.lblDO0.Name = "lblDO0";
            // 
            // btnDO0_OFF
            // 
            this.btnDO0_OFF.BackColor = System.Drawing.Color.Lime;
            resources.ApplyResources(this.btnDO0_OFF, "btnDO0_OFF");
            this.btnDO0_OFF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDO0_OFF.Name = "btnDO0_OFF";
            this.btnDO0_OFF.UseVisualStyleBackColor = false;
            this.btnDO0_OFF.Click += new System.EventHandler(this.btnDO0_OFF_Click);
            // 
            // btnDO0_ON
            // 
            this.btnDO0_ON.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.btnDO0_ON, "btnDO0_ON");
            this.btnDO0_ON.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDO0_ON.Name = "btnDO0_ON";
            this.btnDO0_ON.UseVisualStyleBackColor = false;
            this.btnDO0_ON.Click += new System.EventHandler(this.btnDO0_ON_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.White;
            this.groupBox2.Controls.Add(this.lblDO1);
            this.groupBox2.Controls.Add(this.btnDO1_OFF);
            this.groupBox2.Controls.Add(this.btnDO1_ON);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // lblDO1
            // 
            this.lblDO1.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.lblDO1, "lblDO1");
            this.lblDO1.Name = "lblDO1";
            // 
            // btnDO1_OFF
            // 
            this.btnDO1_OFF.BackColor = System.Drawing.Color.Lime;
            resources.ApplyResources(this.btnDO1_OFF, "btnDO1_OFF");
            this.btnDO1_OFF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDO1_OFF.Name = "btnDO1_OFF";
            this.btnDO1_OFF.UseVisualStyleBackColor = false;
            this.btnDO1_OFF.Click += new System.EventHandler(this.btnDO1_OFF_Click);
            // 
            // btnDO1_ON
            // 
            this.btnDO1_ON.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.btnDO1_ON, "btnDO1_ON");
            this.btnDO1_ON.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDO1_ON.Name = "btnDO1_ON";
            this.btnDO1_ON.UseVisualStyleBackColor = false;
            this.btnDO1_ON.Click += new System.EventHandler(this.btnDO1_ON_Click);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // btnReadDI
            // 
            this.btnReadDI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnReadDI.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnReadDI, "btnReadDI");
            this.btnReadDI.Name = "btnReadDI";
            this.btnReadDI.UseVisualStyleBackColor = false;
            this.btnReadDI.Click += new System.EventHandler(this.btnReadDI_Click);
            // 
            // lblDI03
            // 
            this.lblDI03.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.lblDI03, "lblDI03");
            this.lblDI03.Name = "lblDI03";
            // 
            // lblDI02
            // 
            this.lblDI02.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.lblDI02, "lblDI02");
            this.lblDI02.Name = "lblDI02";
            // 
            // lblDI01
            // 
            this.lblDI01.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.lblDI01, "lblDI01");
            this.lblDI01.Name = "lblDI01";
            // 
            // grpDIStatus
            // 
            this.grpDIStatus.BackColor = System.Drawing.Color.White;
            this.grpDIStatus.Controls.Add(this.lblDI01);
            this.grpDIStatus.Controls.Add(this.lblDI02);
            this.grpDIStatus.Controls.Add(this.lblDI03);
            this.grpDIStatus.Controls.Add(this.btnReadDI);
            this.grpDIStatus.Controls.Add(this.label10);
            this.grpDIStatus.Controls.Add(this.label11);
            this.grpDIStatus.Controls.Add(this.label12);
            resources.ApplyResources(this.grpDIStatus, "grpDIStatus");
            this.grpDIStatus.Name = "grpDIStatus";
            this.grpDIStatus.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.White;
            this.groupBox3.Controls.Add(this.AI7Val);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.AI6Val);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.AI5Val);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.AI4Val);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.AI3Val);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.AI2Val);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.AI1Val);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.AIOffset1);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.AIGain1);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.AI0Val);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.button1);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // AI7Val
            // 
            this.AI7Val.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.AI7Val.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.AI7Val, "AI7Val");
            this.AI7Val.Name = "AI7Val";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // AI6Val
            // 
            this.AI6Val.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.AI6Val.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.AI6Val, "AI6Val");
            this.AI6Val.Name = "AI6Val";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // AI5Val
            // 
            this.AI5Val.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.AI5Val.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.AI5Val, "AI5Val");
            this.AI5Val.Name = "AI5Val";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // AI4Val
            // 
            this.AI4Val.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.AI4Val.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.AI4Val, "AI4Val");
            this.AI4Val.Name = "AI4Val";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // AI3Val
            // 
            this.AI3Val.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.AI3Val.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.AI3Val, "AI3Val");
            this.AI3Val.Name = "AI3Val";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // AI2Val
            // 
            this.AI2Val.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.AI2Val.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.AI2Val, "AI2Val");
            this.AI2Val.Name = "AI2Val";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // AI1Val
            // 
            this.AI1Val.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.AI1Val.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.AI1Val, "AI1Val");
            this.AI1Val.Name = "AI1Val";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // AIOffset1
            // 
            this.AIOffset1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.AIOffset1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.AIOffset1, "AIOffset1");
            this.AIOffset1.Name = "AIOffset1";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // AIGain1
            // 
            this.AIGain1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.AIGain1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.AIGain1, "AIGain1");
            this.AIGain1.Name = "AIGain1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // AI0Val
            // 
            this.AI0Val.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.AI0Val.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.AI0Val, "AI0Val");
            this.AI0Val.Name = "AI0Val";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.White;
            this.groupBox4.Controls.Add(this.lblDO2);
            this.groupBox4.Controls.Add(this.btnDO2_OFF);
            this.groupBox4.Controls.Add(this.btnDO2_ON);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // lblDO2
            // 
            this.lblDO2.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.lblDO2, "lblDO2");
            this.lblDO2.Name = "lblDO2";
            // 
            // btnDO2_OFF
            // 
            this.btnDO2_OFF.BackColor = System.Drawing.Color.Lime;
            resources.ApplyResources(this.btnDO2_OFF, "btnDO2_OFF");
            this.btnDO2_OFF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDO2_OFF.Name = "btnDO2_OFF";
            this.btnDO2_OFF.UseVisualStyleBackColor = false;
            this.btnDO2_OFF.Click += new System.EventHandler(this.btnDO2_OFF_Click);
            // 
            // btnDO2_ON
            // 
            this.btnDO2_ON.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.btnDO2_ON, "btnDO2_ON");
            this.btnDO2_ON.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDO2_ON.Name = "btnDO2_ON";
            this.btnDO2_ON.UseVisualStyleBackColor = false;
            this.btnDO2_ON.Click += new System.EventHandler(this.btnDO2_ON_Click);
            // 
            // frmDI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpDIStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDI";
            this.Load += new System.EventHandler(this.frmDI_Load);
            this.Shown += new System.EventHandler(this.frmDI_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.grpDIStatus.ResumeLayout(false);
            this.grpDIStatus.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnDO0_ON;
        private System.Windows.Forms.Label lblDO0;
        private System.Windows.Forms.Button btnDO0_OFF;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblDO1;
        private System.Windows.Forms.Button btnDO1_OFF;
        private System.Windows.Forms.Button btnDO1_ON;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnReadDI;
        private System.Windows.Forms.Label lblDI03;
        private System.Windows.Forms.Label lblDI02;
        private System.Windows.Forms.Label lblDI01;
        private System.Windows.Forms.GroupBox grpDIStatus;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label AIOffset1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label AIGain1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label AI0Val;
        private System.Windows.Forms.Label AI3Val;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label AI2Val;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label AI1Val;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lblDO2;
        private System.Windows.Forms.Button btnDO2_OFF;
        private System.Windows.Forms.Button btnDO2_ON;
        private System.Windows.Forms.Label AI7Val;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label AI6Val;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label AI5Val;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label AI4Val;
        private System.Windows.Forms.Label label27;

    }
}
