/*
 * Exercises the forced-oscillation and damped-spring forms. Start must report the step count and
 * draw the displacement curves, and the ω0 box must follow the spring constant and mass while
 * skipping text that cannot be parsed.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class ForcedOscillationTests
    {
        [Theory]
        [InlineData("500", 1)]
        [InlineData("1000", 2)]
        public void StartShowsTheCountAndDrawsTheDisplacement(string numData, int boxCount)
        {
            using (var form = Ui.Open<CS_ForcedOscillation.Form1>())
            {
                Ui.Get<ComboBox>(form, "cmbNumData").Text = numData;
                var boxes = Ui.Boxes(() => Ui.Get<Button>(form, "btnStart").PerformClick());

                // 500 yields only the timing box; 1000 adds one more box, checked here only by
                // count.
                Assert.Equal(boxCount, boxes.Count);
                Assert.StartsWith("time = ", boxes[0]);
                Assert.Contains("count = 500", boxes[0]);
                Assert.True(Ui.Pixels(Ui.Get<PictureBox>(form, "picSpace"), Color.Black) > 400);
            }
        }

        [Fact]
        public void Omega0FollowsConstKAndMassAndIgnoresAnEmptyConstK()
        {
            using (var form = Ui.Open<CS_ForcedOscillation.Form1>())
            {
                var omega0 = Ui.Get<TextBox>(form, "txtOmega0");
                var constK = Ui.Get<TextBox>(form, "txtConstK");
                Assert.Equal("1", omega0.Text);

                constK.Text = "4";
                // The expected values fit ω0 = √(k/m): k=4 with the starting mass gives 2, and
                // mass 0.01 gives √400 = 20.
                Assert.Equal("2", omega0.Text);
                Ui.Get<ComboBox>(form, "cmbMass").SelectedItem = "0.01";
                Assert.Equal("20", omega0.Text);
                // An empty or lone '.' constant leaves the last ω0 in place rather than resetting
                // it.
                constK.Text = "";
                Assert.Equal("20", omega0.Text);
                constK.Text = ".";
                Assert.Equal("20", omega0.Text);
            }
        }
    }

    public class SpringTests
    {
        [Theory]
        [InlineData("500", 0)]
        [InlineData("1000", 1)]
        public void StartDrawsACurveForEachOfTheThreeDampings(string numData, int warnings)
        {
            using (var form = Ui.Open<CS_Spring0.Form1>())
            {
                Ui.Get<ComboBox>(form, "cmbNumData").Text = numData;
                // Unlike the forced form, 500 raises no box here, and 1000 raises exactly one.
                Assert.Equal(warnings, Ui.Boxes(() => Ui.Get<Button>(form, "btnStart").PerformClick()).Count);

                var picture = Ui.Get<PictureBox>(form, "picSpace");
                Assert.True(Ui.Pixels(picture, Color.Black) > 400);
                Assert.True(Ui.Pixels(picture, Color.Red) > 400);
                // The third argument is the top row, so blue is counted only from row 30 down.
                Assert.True(Ui.Pixels(picture, Color.Blue, 30) > 1000);
            }
        }

        [Fact]
        public void Omega0FollowsConstKAndMassAndIgnoresAnEmptyConstK()
        {
            using (var form = Ui.Open<CS_Spring0.Form1>())
            {
                var omega0 = Ui.Get<TextBox>(form, "txtOmega0");
                var constK = Ui.Get<TextBox>(form, "txtConstK");
                Assert.Equal("10", omega0.Text);

                constK.Text = "0.4";
                Assert.Equal("2", omega0.Text);
                Ui.Get<ComboBox>(form, "cmbMass").SelectedItem = "0.01";
                // Default 10 and k=0.4 giving 2 fit √(k/m) with mass 0.1; mass 0.01 then gives √40
                // ≈ 6.3246.
                Assert.Equal("6.32455532033676", omega0.Text);
                constK.Text = "";
                Assert.Equal("6.32455532033676", omega0.Text);
                // A lone '-' is treated like the empty text and changes nothing.
                constK.Text = "-";
                Assert.Equal("6.32455532033676", omega0.Text);
            }
        }
    }
}
