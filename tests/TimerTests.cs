/*
 * xUnit tests that build the real Timer form, show it and drive it through reflection. Private
 * fields are read by their string names, timer ticks are fired by invoking the WinForms timer's
 * protected OnTick, and tab-page double-clicks go through Control.OnDoubleClick. Every test starts
 * from Shown, which selects the tab whose buttons it will click. After each step a test checks
 * label text, status-bar text, colours and Enabled flags. A field name that does not match a
 * private field of the form makes the helper throw rather than fail an assertion.
 */
using System;
using System.Drawing;
using System.Media;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using TimerForm = Timer.Timer;
using WinFormsTimer = System.Windows.Forms.Timer;

namespace Timer.Tests {
    // Drives the real form as the program joins it: buttons by PerformClick, ticks and tab-page
    // double-clicks through the controls' own protected On* methods, so the designer's wiring runs.
    public class TimerTests {
        /// <summary>
        /// NonPublic covers protected members as well as private ones, so these flags serve both
        /// for the form's private fields and for the protected OnTick and OnDoubleClick methods.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Only fields declared on TimerForm itself are found. A wrong name leaves GetField
        /// returning null and the call throws, and a wrong T throws at the cast.
        /// </summary>
        static T Field<T>(TimerForm form, string name) {
            return (T)typeof(TimerForm).GetField(name, Private).GetValue(form);
        }

        /// <summary>
        /// ToolStripItem does not derive from Control, so status-bar labels need their own branch.
        /// Everything else is assumed to be a Control.
        /// </summary>
        static string Text(TimerForm form, string name) {
            object item = Field<object>(form, name);
            return item is ToolStripItem ? ((ToolStripItem)item).Text : ((Control)item).Text;
        }

        /// <summary>
        /// Each Invoke raises Tick synchronously, so a test can advance sixty seconds instantly
        /// instead of waiting on the real interval.
        /// </summary>
        static void Tick(TimerForm form, string timer, int count = 1) {
            MethodInfo onTick = typeof(WinFormsTimer).GetMethod("OnTick", Private);
            for (int i = 0; i < count; i++) {
                onTick.Invoke(Field<WinFormsTimer>(form, timer), new object[] { EventArgs.Empty });
            }
        }

        /// <summary>
        /// Raises DoubleClick on the named tab page as if the user had double-clicked it.
        /// </summary>
        static void DoubleClick(TimerForm form, string page) {
            typeof(Control).GetMethod("OnDoubleClick", Private).Invoke(Field<TabPage>(form, page), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// PerformClick runs the designer-wired Click handler, subject to the button being
        /// clickable.
        /// </summary>
        static void Click(TimerForm form, string button) {
            Field<Button>(form, button).PerformClick();
        }

        // A button on the tab page that is not selected can't be clicked, as for a user.
        static TimerForm Shown(int tab = 0) {
            TimerForm form = new TimerForm();
            form.Show();
            // Tab 0 is the countdown page and tab 1 the stopwatch page, as the stopwatch tests'
            // Shown(1) calls rely on.
            Field<TabControl>(form, "TabTimer").SelectedIndex = tab;
            return form;
        }

        [Fact]
        public void StartShowsBothTabsAndStatusBar() {
            using (TimerForm form = Shown()) {
                Assert.Equal("Timer", form.Text);
                Assert.Equal("簡易タイマー", Text(form, "TabPageTimer"));
                Assert.Equal("ストップウォッチ", Text(form, "TabPageStopWatch"));
                // The countdown starts at one minute, shown as mm:ss, while the stopwatch uses
                // hh:mm:ss.
                Assert.Equal("01:00", Text(form, "LabelTime"));
                Assert.Equal("00:00:00", Text(form, "LabelStopWatch"));
                Assert.Equal("Timer【01:00】", Text(form, "ToolStripStatusLabelTimer"));
                Assert.Equal("StopWatch【00:00:00】", Text(form, "ToolStripStatusLabelStopWatch"));
            }
        }

        [Fact]
        public void SpinnerSetsMinutesWithinOneToFifteen() {
            using (TimerForm form = Shown()) {
                NumericUpDown spinner = Field<NumericUpDown>(form, "NumericUpDownTime");
                spinner.Value = 7;
                Assert.Equal("07:00", Text(form, "LabelTime"));
                Assert.Equal("Timer【07:00】", Text(form, "ToolStripStatusLabelTimer"));
                // Typed text outside the range is clamped when Value is read, so 20 becomes the
                // maximum of 15 and the label follows it.
                spinner.Text = "20";
                Assert.Equal(15m, spinner.Value);
                Assert.Equal("15:00", Text(form, "LabelTime"));
            }
        }

        [Fact]
        public void StartCountsDownOneSecondATick() {
            using (TimerForm form = Shown()) {
                Click(form, "ButtonStart");
                Assert.True(Field<WinFormsTimer>(form, "TimerCalc").Enabled);
                Assert.False(Field<Button>(form, "ButtonStart").Enabled);
                Assert.False(Field<NumericUpDown>(form, "NumericUpDownTime").Enabled);
                // Each tick removes one second, so 01:00 becomes 00:59.
                Tick(form, "TimerCalc");
                Assert.Equal("00:59", Text(form, "LabelTime"));
                Assert.Equal("Timer【00:59】", Text(form, "ToolStripStatusLabelTimer"));
            }
        }

        [Fact]
        public void ZeroRingsAlarmUntilStopped() {
            using (TimerForm form = Shown()) {
                Click(form, "ButtonStart");
                // Sixty ticks from 01:00 reach zero. The countdown then stops itself, unlocks the
                // spinner and re-enables the start button, now labelled as a stop button.
                Tick(form, "TimerCalc", 60);
                Assert.Equal("00:00", Text(form, "LabelTime"));
                Assert.False(Field<WinFormsTimer>(form, "TimerCalc").Enabled);
                Assert.True(Field<Button>(form, "ButtonStart").Enabled);
                Assert.Equal("ストップ", Text(form, "ButtonStart"));
                Assert.True(Field<NumericUpDown>(form, "NumericUpDownTime").Enabled);
                // A second player at the same location: Load on the playing one races its own
                // background load under Mono.
                new SoundPlayer(Field<SoundPlayer>(form, "player").SoundLocation).Load();

                // In the alarm state the same button ends the alarm and restores the selected
                // minutes and the black text colour.
                Click(form, "ButtonStart");
                Assert.Equal("スタート", Text(form, "ButtonStart"));
                Assert.Equal("01:00", Text(form, "LabelTime"));
                Assert.Equal(Color.Black, Field<Label>(form, "LabelTime").ForeColor);
                Assert.Equal("Timer【01:00】", Text(form, "ToolStripStatusLabelTimer"));
            }
        }

        [Fact]
        public void TimerPageDoubleClickPausesThenResets() {
            using (TimerForm form = Shown()) {
                // With 2 minutes and one tick the display reads 01:59. A double-click while
                // running pauses without resetting, and Start resumes from 01:59 to 01:58.
                Field<NumericUpDown>(form, "NumericUpDownTime").Value = 2;
                Click(form, "ButtonStart");
                Tick(form, "TimerCalc");
                DoubleClick(form, "TabPageTimer");
                Assert.False(Field<WinFormsTimer>(form, "TimerCalc").Enabled);
                Assert.True(Field<Button>(form, "ButtonStart").Enabled);
                Assert.Equal("01:59", Text(form, "LabelTime"));

                Click(form, "ButtonStart");
                Assert.True(Field<WinFormsTimer>(form, "TimerCalc").Enabled);
                Tick(form, "TimerCalc");
                Assert.Equal("01:58", Text(form, "LabelTime"));

                // The first double-click pauses the running countdown and the second, on the
                // paused one, resets it to 02:00 and unlocks the spinner.
                DoubleClick(form, "TabPageTimer");
                DoubleClick(form, "TabPageTimer");
                Assert.Equal("02:00", Text(form, "LabelTime"));
                Assert.Equal("Timer【02:00】", Text(form, "ToolStripStatusLabelTimer"));
                Assert.True(Field<NumericUpDown>(form, "NumericUpDownTime").Enabled);
            }
        }

        [Fact]
        public void TimerTurnsRedFromNineSeconds() {
            using (TimerForm form = Shown()) {
                Click(form, "ButtonStart");
                // 60 - 50 leaves 10 seconds, still not red. The next tick reaches 9, the first
                // value shown in red.
                Tick(form, "TimerCalc", 50);
                Assert.Equal("00:10", Text(form, "LabelTime"));
                Assert.NotEqual(Color.Red, Field<Label>(form, "LabelTime").ForeColor);
                Tick(form, "TimerCalc");
                Assert.Equal("00:09", Text(form, "LabelTime"));
                Assert.Equal(Color.Red, Field<Label>(form, "LabelTime").ForeColor);
            }
        }

        [Fact]
        public void StopWatchCountsWhileRunning() {
            using (TimerForm form = Shown(1)) {
                // While running, the button reads as a stop button and Clear is disabled.
                Click(form, "ButtonStopWatch");
                Assert.Equal("ストップ", Text(form, "ButtonStopWatch"));
                Assert.False(Field<Button>(form, "ButtonClear").Enabled);
                Tick(form, "TimerStopWatch", 3);
                Assert.Equal("00:00:03", Text(form, "LabelStopWatch"));
                Assert.Equal("StopWatch【00:00:03】", Text(form, "ToolStripStatusLabelStopWatch"));

                Click(form, "ButtonStopWatch");
                Assert.Equal("スタート", Text(form, "ButtonStopWatch"));
                Assert.True(Field<Button>(form, "ButtonClear").Enabled);
                Assert.False(Field<WinFormsTimer>(form, "TimerStopWatch").Enabled);

                // Restarting after a stop counts from zero again rather than from 3, as the
                // expected 00:00:01 shows.
                Click(form, "ButtonStopWatch");
                Tick(form, "TimerStopWatch");
                Assert.Equal("00:00:01", Text(form, "LabelStopWatch"));
            }
        }

        [Fact]
        public void ClearAndStoppedPageDoubleClickZeroTheStopWatch() {
            using (TimerForm form = Shown(1)) {
                // Counts to 3, stops, then clears. Clear and a double-click on the stopped page
                // each zero both the label and the status bar.
                Click(form, "ButtonStopWatch");
                Tick(form, "TimerStopWatch", 3);
                Click(form, "ButtonStopWatch");
                Click(form, "ButtonClear");
                Assert.Equal("00:00:00", Text(form, "LabelStopWatch"));
                Assert.Equal("StopWatch【00:00:00】", Text(form, "ToolStripStatusLabelStopWatch"));
                Click(form, "ButtonStopWatch");
                Tick(form, "TimerStopWatch");
                Assert.Equal("00:00:01", Text(form, "LabelStopWatch"));

                Click(form, "ButtonStopWatch");
                DoubleClick(form, "TabPageStopWatch");
                Assert.Equal("00:00:00", Text(form, "LabelStopWatch"));
                Assert.Equal("StopWatch【00:00:00】", Text(form, "ToolStripStatusLabelStopWatch"));
                Click(form, "ButtonStopWatch");
                Tick(form, "TimerStopWatch");
                Assert.Equal("00:00:01", Text(form, "LabelStopWatch"));
            }
        }

        [Fact]
        public void StopWatchFormatsWrapsAndIgnoresDoubleClickWhileRunning() {
            using (TimerForm form = Shown(1)) {
                // stopWatchTime holds elapsed seconds. Set to 3724 while running, one tick makes
                // it 3725 = 1 h 2 min 5 s, shown as 01:02:05.
                FieldInfo seconds = typeof(TimerForm).GetField("stopWatchTime", Private);
                Click(form, "ButtonStopWatch");
                seconds.SetValue(form, 3724);
                Tick(form, "TimerStopWatch");
                Assert.Equal("01:02:05", Text(form, "LabelStopWatch"));

                // A double-click while the stopwatch is running leaves the count untouched.
                DoubleClick(form, "TabPageStopWatch");
                Assert.Equal("01:02:05", Text(form, "LabelStopWatch"));

                // 999999 plus one tick displays 00:00:00, and the following tick continues at
                // 00:00:01.
                seconds.SetValue(form, 999999);
                Tick(form, "TimerStopWatch");
                Assert.Equal("00:00:00", Text(form, "LabelStopWatch"));
                Tick(form, "TimerStopWatch");
                Assert.Equal("00:00:01", Text(form, "LabelStopWatch"));
            }
        }
    }
}
