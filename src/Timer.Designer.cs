using System;
using System.Collections.Generic;
using System.Media;
using System.Windows.Forms;
using System.Drawing;

namespace Timer {
    partial class Timer {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースを破棄する場合はtrue、破棄しない場合はfalse</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.TimerCalc = new System.Windows.Forms.Timer(this.components);
            this.TabTimer = new System.Windows.Forms.TabControl();
            this.TabPageTimer = new System.Windows.Forms.TabPage();
            this.TabPageStopWatch = new System.Windows.Forms.TabPage();
            this.ButtonStart = new System.Windows.Forms.Button();
            this.LabelMinute = new System.Windows.Forms.Label();
            this.NumericUpDownTime = new System.Windows.Forms.NumericUpDown();
            this.LabelTime = new System.Windows.Forms.Label();
            this.TimerStopWatch = new System.Windows.Forms.Timer(this.components);
            this.ButtonStopWatch = new System.Windows.Forms.Button();
            this.LabelStopWatch = new System.Windows.Forms.Label();
            this.ButtonClear = new System.Windows.Forms.Button();
            this.StatusStripTime = new System.Windows.Forms.StatusStrip();
            this.ToolStripStatusLabelTimer = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolStripStatusLabelStopWatch = new System.Windows.Forms.ToolStripStatusLabel();
            this.TabTimer.SuspendLayout();
            this.TabPageTimer.SuspendLayout();
            this.TabPageStopWatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownTime)).BeginInit();
            this.StatusStripTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // TimerCalc
            // 
            this.TimerCalc.Interval = 1000;
            this.TimerCalc.Tick += new System.EventHandler(this.TimerCalc_Tick);
            // 
            // TabTimer
            // 
            this.TabTimer.Controls.Add(this.TabPageTimer);
            this.TabTimer.Controls.Add(this.TabPageStopWatch);
            this.TabTimer.Location = new System.Drawing.Point(12, 12);
            this.TabTimer.Name = "TabTimer";
            this.TabTimer.SelectedIndex = 0;
            this.TabTimer.Size = new System.Drawing.Size(268, 160);
            this.TabTimer.TabIndex = 4;
            // 
            // TabPageTimer
            // 
            this.TabPageTimer.Controls.Add(this.ButtonStart);
            this.TabPageTimer.Controls.Add(this.LabelMinute);
            this.TabPageTimer.Controls.Add(this.NumericUpDownTime);
            this.TabPageTimer.Controls.Add(this.LabelTime);
            this.TabPageTimer.Location = new System.Drawing.Point(4, 21);
            this.TabPageTimer.Name = "TabPageTimer";
            this.TabPageTimer.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageTimer.Size = new System.Drawing.Size(260, 135);
            this.TabPageTimer.TabIndex = 0;
            this.TabPageTimer.Text = "簡易タイマー";
            this.TabPageTimer.UseVisualStyleBackColor = true;
            this.TabPageTimer.DoubleClick += new System.EventHandler(this.TabPageTimer_DoubleClick);
            // 
            // TabPageStopWatch
            // 
            this.TabPageStopWatch.Controls.Add(this.ButtonClear);
            this.TabPageStopWatch.Controls.Add(this.LabelStopWatch);
            this.TabPageStopWatch.Controls.Add(this.ButtonStopWatch);
            this.TabPageStopWatch.Location = new System.Drawing.Point(4, 21);
            this.TabPageStopWatch.Name = "TabPageStopWatch";
            this.TabPageStopWatch.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageStopWatch.Size = new System.Drawing.Size(260, 135);
            this.TabPageStopWatch.TabIndex = 1;
            this.TabPageStopWatch.Text = "ストップウォッチ";
            this.TabPageStopWatch.UseVisualStyleBackColor = true;
            this.TabPageStopWatch.DoubleClick += new System.EventHandler(this.TabPageStopWatch_DoubleClick);
            // 
            // ButtonStart
            // 
            this.ButtonStart.Location = new System.Drawing.Point(142, 29);
            this.ButtonStart.Name = "ButtonStart";
            this.ButtonStart.Size = new System.Drawing.Size(85, 23);
            this.ButtonStart.TabIndex = 7;
            this.ButtonStart.Text = "スタート";
            this.ButtonStart.UseVisualStyleBackColor = true;
            this.ButtonStart.Click += new System.EventHandler(this.ButtonStart_Click);
            // 
            // LabelMinute
            // 
            this.LabelMinute.AutoSize = true;
            this.LabelMinute.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelMinute.Location = new System.Drawing.Point(87, 32);
            this.LabelMinute.Name = "LabelMinute";
            this.LabelMinute.Size = new System.Drawing.Size(25, 16);
            this.LabelMinute.TabIndex = 6;
            this.LabelMinute.Text = "分";
            // 
            // NumericUpDownTime
            // 
            this.NumericUpDownTime.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NumericUpDownTime.Location = new System.Drawing.Point(24, 28);
            this.NumericUpDownTime.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.NumericUpDownTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumericUpDownTime.Name = "NumericUpDownTime";
            this.NumericUpDownTime.Size = new System.Drawing.Size(57, 23);
            this.NumericUpDownTime.TabIndex = 5;
            this.NumericUpDownTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericUpDownTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumericUpDownTime.ValueChanged += new System.EventHandler(this.NumericUpDownTime_ValueChanged);
            // 
            // LabelTime
            // 
            this.LabelTime.BackColor = System.Drawing.SystemColors.Window;
            this.LabelTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelTime.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelTime.Location = new System.Drawing.Point(22, 70);
            this.LabelTime.Name = "LabelTime";
            this.LabelTime.Size = new System.Drawing.Size(205, 35);
            this.LabelTime.TabIndex = 4;
            this.LabelTime.Text = "99:99";
            this.LabelTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TimerStopWatch
            // 
            this.TimerStopWatch.Interval = 1000;
            this.TimerStopWatch.Tick += new System.EventHandler(this.TimerStopWatch_Tick);
            // 
            // ButtonStopWatch
            // 
            this.ButtonStopWatch.Location = new System.Drawing.Point(35, 17);
            this.ButtonStopWatch.Name = "ButtonStopWatch";
            this.ButtonStopWatch.Size = new System.Drawing.Size(75, 23);
            this.ButtonStopWatch.TabIndex = 0;
            this.ButtonStopWatch.Text = "スタート";
            this.ButtonStopWatch.UseVisualStyleBackColor = true;
            this.ButtonStopWatch.Click += new System.EventHandler(this.ButtonStopWatch_Click);
            // 
            // LabelStopWatch
            // 
            this.LabelStopWatch.BackColor = System.Drawing.Color.White;
            this.LabelStopWatch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelStopWatch.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelStopWatch.Location = new System.Drawing.Point(35, 64);
            this.LabelStopWatch.Name = "LabelStopWatch";
            this.LabelStopWatch.Size = new System.Drawing.Size(195, 45);
            this.LabelStopWatch.TabIndex = 1;
            this.LabelStopWatch.Text = "99:99:99";
            this.LabelStopWatch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ButtonClear
            // 
            this.ButtonClear.Location = new System.Drawing.Point(155, 17);
            this.ButtonClear.Name = "ButtonClear";
            this.ButtonClear.Size = new System.Drawing.Size(75, 23);
            this.ButtonClear.TabIndex = 2;
            this.ButtonClear.Text = "クリア";
            this.ButtonClear.UseVisualStyleBackColor = true;
            this.ButtonClear.Click += new System.EventHandler(this.ButtonClear_Click);
            // 
            // StatusStripTime
            // 
            this.StatusStripTime.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripStatusLabelTimer,
            this.ToolStripStatusLabelStopWatch});
            this.StatusStripTime.Location = new System.Drawing.Point(0, 185);
            this.StatusStripTime.Name = "StatusStripTime";
            this.StatusStripTime.Size = new System.Drawing.Size(292, 22);
            this.StatusStripTime.TabIndex = 5;
            // 
            // ToolStripStatusLabelTimer
            // 
            this.ToolStripStatusLabelTimer.AutoSize = false;
            this.ToolStripStatusLabelTimer.Name = "ToolStripStatusLabelTimer";
            this.ToolStripStatusLabelTimer.Size = new System.Drawing.Size(120, 17);
            this.ToolStripStatusLabelTimer.Text = "00:00:00";
            this.ToolStripStatusLabelTimer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ToolStripStatusLabelStopWatch
            // 
            this.ToolStripStatusLabelStopWatch.AutoSize = false;
            this.ToolStripStatusLabelStopWatch.Name = "ToolStripStatusLabelStopWatch";
            this.ToolStripStatusLabelStopWatch.Size = new System.Drawing.Size(120, 17);
            this.ToolStripStatusLabelStopWatch.Text = "00:00:00";
            this.ToolStripStatusLabelStopWatch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Timer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(292, 207);
            this.Controls.Add(this.StatusStripTime);
            this.Controls.Add(this.TabTimer);
            this.Name = "Timer";
            this.Text = "Timer";
            this.TabTimer.ResumeLayout(false);
            this.TabPageTimer.ResumeLayout(false);
            this.TabPageTimer.PerformLayout();
            this.TabPageStopWatch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownTime)).EndInit();
            this.StatusStripTime.ResumeLayout(false);
            this.StatusStripTime.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer TimerCalc;
        private System.Windows.Forms.TabControl TabTimer;
        private System.Windows.Forms.TabPage TabPageTimer;
        private System.Windows.Forms.Button ButtonStart;
        private System.Windows.Forms.Label LabelMinute;
        private System.Windows.Forms.NumericUpDown NumericUpDownTime;
        private System.Windows.Forms.Label LabelTime;
        private System.Windows.Forms.TabPage TabPageStopWatch;
        private System.Windows.Forms.Timer TimerStopWatch;
        private System.Windows.Forms.Button ButtonStopWatch;
        private System.Windows.Forms.Label LabelStopWatch;
        private System.Windows.Forms.Button ButtonClear;
        private StatusStrip StatusStripTime;
        private ToolStripStatusLabel ToolStripStatusLabelTimer;
        private ToolStripStatusLabel ToolStripStatusLabelStopWatch;
        private int calTime = 60;
        private int stopWatchTime = 0;
        private SoundPlayer player = null;
    }
}
