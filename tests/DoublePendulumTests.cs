/*
 * Drives the double-pendulum form through its private controls. Each case picks an integration
 * method or a data count, presses Start, then checks the message boxes raised and which chart
 * pictures were drawn.
 */
using System.Drawing;
using System.Windows.Forms;
using CS_DoublePendulum;
using Xunit;

namespace Tests
{
    public class DoublePendulumTests
    {
        [Theory]
        [InlineData("Euler", "picSpace1")]
        [InlineData("Runge-Kutta", "picSpace2")]
        [InlineData("Runge-Kutta-Gill", "picSpace3")]
        public void StartDrawsTheChosenMethodIntoItsOwnChartOnly(string method, string chart)
        {
            using (var form = Ui.Open<Form1>())
            {
                Ui.Get<ListBox>(form, "listMethod").Text = method;
                // Ui.Boxes closes each modal box the click raises and returns their texts, so a
                // single box here means no warning was shown.
                var boxes = Ui.Boxes(() => Ui.Get<Button>(form, "btnStart").PerformClick());

                Assert.Single(boxes);
                Assert.StartsWith("time = ", boxes[0]);
                Assert.Contains("count = 500,  interval= 200", boxes[0]);
                // Only the chart paired with the chosen method gets both curves; the other two
                // keep a null Image.
                foreach (string name in new[] { "picSpace1", "picSpace2", "picSpace3" })
                {
                    var picture = Ui.Get<PictureBox>(form, name);
                    if (name == chart)
                    {
                        Assert.True(Ui.Pixels(picture, Color.Red) > 400, "y2 curve");
                        Assert.True(Ui.Pixels(picture, Color.Black) > 400, "z2 curve");
                    }
                    else
                        Assert.Null(picture.Image);
                }
            }
        }

        [Theory]
        [InlineData("250")]
        [InlineData("1000")]
        public void NumDataOtherThan500WarnsAndStillDraws(string numData)
        {
            using (var form = Ui.Open<Form1>())
            {
                Ui.Get<ComboBox>(form, "cmbNumData").Text = numData;
                var boxes = Ui.Boxes(() => Ui.Get<Button>(form, "btnStart").PerformClick());

                // A count other than 500 adds a second box after the timing box, yet the first
                // chart is still drawn.
                Assert.Equal(2, boxes.Count);
                Assert.Contains("numData=500としてください", boxes[1]);
                Assert.True(Ui.Pixels(Ui.Get<PictureBox>(form, "picSpace1"), Color.Red) > 400);
            }
        }
    }
}
