/*
 * Runs a countdown timer and a stopwatch on one form, each driven by its own one-second WinForms
 * timer that counts whole seconds in calTime or stopWatchTime. The countdown button keeps its
 * state in its text. A start click enables TimerCalc and disables the button. The final tick
 * re-enables it as a stop button and loops the alarm. A stop click silences the alarm and reloads
 * calTime from the minute picker. Each status-strip label is rebuilt from its display label, so it
 * must be set after that label.
 */
using System;
using System.Media;
using System.Windows.Forms;
using System.Drawing;

namespace Timer {
    public partial class Timer : Form {
        public Timer() {
            InitializeComponent();
            ButtonStart.Text = "スタート";
            LabelTime.Text = string.Empty;
            LabelStopWatch.Text = "00:00:00";
            // The sound file is loaded when PlayLooping first runs, not here.
            player = new SoundPlayer(@"ringin.wav");
            // calTime starts at 60, so this shows 01:00, matching the picker's initial 1 minute,
            // and it must run before the status text below reads LabelTime.
            ShowTimerText();
            ButtonClear.Enabled = false;
            ToolStripStatusLabelTimer.Text = "Timer【" + LabelTime.Text + "】";
            ToolStripStatusLabelStopWatch.Text = "StopWatch【" + LabelStopWatch.Text + "】";
        }

        private void ButtonStart_Click(object sender, EventArgs e) {
            if (ButtonStart.Text == "スタート") {
                // スタート
                TimerCalc.Enabled = true;
                ButtonStart.Enabled = false;
                NumericUpDownTime.Enabled = false;
            } else if (ButtonStart.Text == "ストップ") {
                // ストップ
                player.Stop();
                ButtonStart.Text = "スタート";
                LabelTime.ForeColor = Color.Black;
                SetTimerText();
                ToolStripStatusLabelTimer.Text = "Timer【" + LabelTime.Text + "】";
            }
        }

        private void ButtonStopWatch_Click(object sender, EventArgs e) {
            if (ButtonStopWatch.Text == "スタート") {
                // スタート
                stopWatchTime = 0;
                LabelStopWatch.Text = "00:00:00";
                TimerStopWatch.Start();
                ButtonStopWatch.Text = "ストップ";
                ButtonClear.Enabled = false;
            } else if (ButtonStopWatch.Text == "ストップ") {
                // ストップ
                TimerStopWatch.Stop();
                ButtonStopWatch.Text = "スタート";
                // Clear is enabled only while stopped, because a new start already zeroes the
                // count.
                ButtonClear.Enabled = true;
            }
        }

        private void ButtonClear_Click(object sender, EventArgs e) {
            stopWatchTime = 0;
            LabelStopWatch.Text = "00:00:00";
            ToolStripStatusLabelStopWatch.Text = "StopWatch【" + LabelStopWatch.Text + "】";
        }

        private void TimerCalc_Tick(object sender, EventArgs e) {
            calTime--;
            ShowTimerText();
            ToolStripStatusLabelTimer.Text = "Timer【" + LabelTime.Text + "】";
            // Reaching zero ends the run: the picker is re-enabled, and the button becomes the
            // stop control for the looping alarm.
            if (calTime == 0) {
                TimerCalc.Enabled = false;
                ButtonStart.Enabled = true;
                NumericUpDownTime.Enabled = true;
                ButtonStart.Text = "ストップ";
                player.PlayLooping();
            }
        }

        private void TimerStopWatch_Tick(object sender, EventArgs e) {
            stopWatchTime++;
            // Wraps at one million seconds, and the hour field can exceed two digits, e.g. 999999
            // shows 277:46:39.
            if (stopWatchTime == 1000000) {
                stopWatchTime = 0;
            }
            ShowStopWatchText();
            ToolStripStatusLabelStopWatch.Text = "StopWatch【" + LabelStopWatch.Text + "】";
        }

        private void TabPageTimer_DoubleClick(object sender, EventArgs e) {
            // A disabled start button means the countdown is running, so a double-click pauses it
            // and the next start click resumes from the remaining calTime; otherwise the display
            // is reset to the picked minutes.
            if (ButtonStart.Enabled == false) {
                TimerCalc.Stop();
                ButtonStart.Enabled = true;
            } else {
                calTime = 0;
                SetTimerText();
                NumericUpDownTime.Enabled = true;
                ToolStripStatusLabelTimer.Text = "Timer【" + LabelTime.Text + "】";
            }
        }

        private void TabPageStopWatch_DoubleClick(object sender, EventArgs e) {
            // Resets only while stopped, so a running count is never zeroed.
            if (ButtonStopWatch.Text == "スタート") {
                stopWatchTime = 0;
                LabelStopWatch.Text = "00:00:00";
                ToolStripStatusLabelStopWatch.Text = "StopWatch【" + LabelStopWatch.Text + "】";
            }
        }

        private void NumericUpDownTime_ValueChanged(object sender, EventArgs e) {
            SetTimerText();
            ToolStripStatusLabelTimer.Text = "Timer【" + LabelTime.Text + "】";
        }

        private void ShowTimerText() {
            int m = calTime / 60;
            int s = calTime % 60;
            string timerString = string.Format("{0:00}", m) + ":" + string.Format("{0:00}", s);
            // Turns red in the last ten seconds, e.g. calTime 9 shows 00:09; only a stop click
            // sets it back to black.
            if (m == 0 && s < 10) {
                LabelTime.ForeColor = Color.Red;
            }
            LabelTime.Text = timerString;
        }

        private void SetTimerText() {
            // The picker range of 1 to 15 minutes gives 60 to 900 seconds.
            calTime = Convert.ToInt32(NumericUpDownTime.Value) * 60;
            ShowTimerText();
        }

        private void ShowStopWatchText() {
            // E.g. 3725 gives h 1, m 125 / 60 = 2 and s 5, shown as 01:02:05.
            int h = stopWatchTime / 3600;
            int m = (stopWatchTime % 3600) / 60;
            int s = stopWatchTime % 60;
            LabelStopWatch.Text = string.Format("{0:00}", h) + ":" + string.Format("{0:00}", m) + ":" + string.Format("{0:00}", s);
        }

    }
}
