/*
 * Checks the projectile form against the no-drag closed forms and against drag, lunar gravity,
 * strobe replay, line drawing and clearing. Throw presses one start button and reads height,
 * distance and time back from the list; other cases count red or blue pixels, read private fields
 * and call the timer handler directly.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class ProjectileTests
    {
        // Presses Start 3 (30 m/s at 45 degrees) and reads H, D and T from the list.
        static double[] Throw(CS_Projectile.Form1 form)
        {
            Ui.Get<Button>(form, "btnStart3").PerformClick();
            var list = Ui.Get<ListBox>(form, "listBox1").Items.Cast<string>().ToList();
            // The fourth-last entry must name throw 3, tying the three lines after it to this
            // throw.
            Assert.Equal("  No = 3", list[list.Count - 4]);
            // Each of the last three lines loses spaces, a four-character label and a trailing m
            // or s before parsing.
            return list.Skip(list.Count - 3).Select(s => double.Parse(s.Trim().Substring(4).TrimEnd('m', 's'))).ToArray();
        }

        [Theory]
        [InlineData("radEuler")]
        [InlineData("radAnalytical")]
        public void ANoDragThrowMatchesTheClosedForm(string method)
        {
            using (var form = Ui.Open<CS_Projectile.Form1>())
            {
                Ui.Get<RadioButton>(form, method).Checked = true;
                double v = 30, s = Math.Sin(Math.PI / 4), g = 9.8;

                double[] hdt = Throw(form);

                // With v=30, θ=45° and g=9.8: H = 900·0.5/19.6 ≈ 22.96, D = 900/9.8 ≈ 91.84, T =
                // 2·30·0.7071/9.8 ≈ 4.33.
                Assert.Equal(v * v * s * s / (2 * g), hdt[0], 0.05);
                Assert.Equal(v * v / g, hdt[1], 0.1);
                Assert.Equal(2 * v * s / g, hdt[2], 0.05);
            }
        }

        [Theory]
        [InlineData("radViscous", "radEuler")]
        [InlineData("radViscous", "radAnalytical")]
        [InlineData("radInertial", "radEuler")]
        public void DragShortensTheThrow(string drag, string method)
        {
            using (var form = Ui.Open<CS_Projectile.Form1>())
            {
                Ui.Get<RadioButton>(form, method).Checked = true;
                // The free distance uses the same method, so the two throws differ only in drag.
                double free = Throw(form)[1];
                Ui.Get<RadioButton>(form, drag).Checked = true;

                double d = Throw(form)[1];

                // Drag must cut the distance by at least 0.01 but to no less than half.
                Assert.InRange(d, free * 0.5, free - 0.01);
            }
        }

        [Fact]
        public void MoonGravityLengthensTheThrow()
        {
            using (var form = Ui.Open<CS_Projectile.Form1>())
            {
                Ui.Get<RadioButton>(form, "radMoon").Checked = true;

                // With g=1.666 the expected range is 900/1.666 ≈ 540.2.
                Assert.Equal(30 * 30 / 1.666, Throw(form)[1], 0.2);

                // A flight longer than the 1000 stored samples still replays and draws them all.
                Ui.Get<TextBox>(form, "txtInterval").Text = "0.01";
                Ui.Get<CheckBox>(form, "chkLine").Checked = true;
                Ui.Get<Button>(form, "btnStart2").PerformClick();
                // numMax is capped at 1000 rather than growing with the finer interval.
                Assert.Equal(1000, Ui.Get<int>(form, "numMax"));
                Assert.True(Ui.Pixels(Ui.Get<PictureBox>(form, "picSpace"), Color.Red, 20) > 300);
            }
        }

        [Fact]
        public void StroboReplaysTheBallTickByTickUnlessTheScaleOrDiameterIsEmpty()
        {
            using (var form = Ui.Open<CS_Projectile.Form1>())
            {
                var timer = Ui.Get<Timer>(form, "timer1");
                // The private Tick handler is fetched so ticks can be fired one at a time instead
                // of waiting on the timer.
                MethodInfo tick = form.GetType().GetMethod("timer1_Tick", BindingFlags.Instance | BindingFlags.NonPublic);
                Ui.Get<Button>(form, "btnStart2").PerformClick();
                Assert.True(timer.Enabled);
                Assert.Equal(100, timer.Interval);
                // Stopping the real timer leaves drawCount moved only by the manual ticks.
                timer.Enabled = false;
                int before = Ui.Pixels(Ui.Get<PictureBox>(form, "picSpace"), Color.Red, 20);

                tick.Invoke(form, new object[] { timer, EventArgs.Empty });
                tick.Invoke(form, new object[] { timer, EventArgs.Empty });
                Assert.Equal(2, Ui.Get<int>(form, "drawCount"));
                Assert.True(Ui.Pixels(Ui.Get<PictureBox>(form, "picSpace"), Color.Red, 20) > before);

                Ui.Get<TextBox>(form, "txtScale").Text = "";
                tick.Invoke(form, new object[] { timer, EventArgs.Empty });
                // With the scale empty the tick draws nothing and drawCount stays 2.
                Assert.Equal(2, Ui.Get<int>(form, "drawCount"));

                // The scale is restored first so only the empty diameter explains the unchanged
                // count.
                Ui.Get<TextBox>(form, "txtScale").Text = "50.0";
                Ui.Get<TextBox>(form, "txtDiameter").Text = "";
                tick.Invoke(form, new object[] { timer, EventArgs.Empty });
                Assert.Equal(2, Ui.Get<int>(form, "drawCount"));
            }
        }

        [Fact]
        public void LineDrawsThePathAndClearRemovesItAndEmptiesTheList()
        {
            using (var form = Ui.Open<CS_Projectile.Form1>())
            {
                var picture = Ui.Get<PictureBox>(form, "picSpace");
                Ui.Get<CheckBox>(form, "chkLine").Checked = true;
                Ui.Get<Button>(form, "btnStart2").PerformClick();
                Assert.True(Ui.Pixels(picture, Color.Red, 20) > 300);

                Ui.Get<Button>(form, "btnClear").PerformClick();

                Assert.False(Ui.Get<Timer>(form, "timer1").Enabled);
                Assert.Empty(Ui.Get<ListBox>(form, "listBox1").Items);
                // Clear wipes the red path while blue pixels remain, so the picture is redrawn
                // rather than emptied.
                Assert.Equal(0, Ui.Pixels(picture, Color.Red, 20));
                Assert.True(Ui.Pixels(picture, Color.Blue) > 100);
            }
        }

        [Fact]
        public void ANewScaleEmptiesTheListAndAnEmptyOneLeavesThePictureBlank()
        {
            using (var form = Ui.Open<CS_Projectile.Form1>())
            {
                var picture = Ui.Get<PictureBox>(form, "picSpace");
                var scale = Ui.Get<TextBox>(form, "txtScale");
                Throw(form);

                scale.Text = "100.0";
                Assert.Empty(Ui.Get<ListBox>(form, "listBox1").Items);
                Assert.True(Ui.Pixels(picture, Color.Blue) > 100);

                scale.Text = "";
                // An empty scale leaves no blue at all; Pixels also gives 0 when the Image is
                // null.
                Assert.Equal(0, Ui.Pixels(picture, Color.Blue));
            }
        }
    }
}
