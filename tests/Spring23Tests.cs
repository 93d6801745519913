/*
 * Checks the two- and three-freedom spring form: the freedom choice toggles the third mass's
 * inputs and the picture height, and Start reports the count and draws one band per mass.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class Spring23Tests
    {
        [Fact]
        public void FreedomThreeShowsTheThirdMassAndTwoHidesItAgain()
        {
            using (var form = Ui.Open<CS_Spring23.Form1>())
            {
                var mass3 = Ui.Get<TextBox>(form, "txtMass3");
                var disp3 = Ui.Get<TextBox>(form, "txtDisp3");
                var picture = Ui.Get<PictureBox>(form, "picSpace");
                var freedom = Ui.Get<ComboBox>(form, "cmbFreedom");
                Assert.False(mass3.Visible || disp3.Visible);
                Assert.Equal(300, picture.Height);

                freedom.SelectedItem = "3";
                Assert.True(mass3.Visible && disp3.Visible);
                // The picture grows from 300 to 460 rows for the third band and shrinks back on 2.
                Assert.Equal(460, picture.Height);

                freedom.SelectedItem = "2";
                Assert.False(mass3.Visible || disp3.Visible);
                Assert.Equal(300, picture.Height);
            }
        }

        [Theory]
        [InlineData("2", "500", 1)]
        [InlineData("3", "500", 1)]
        [InlineData("2", "1000", 3)]
        public void StartShowsTheCountAndDrawsOneBandPerMass(string freedom, string numData, int boxCount)
        {
            using (var form = Ui.Open<CS_Spring23.Form1>())
            {
                Ui.Get<ComboBox>(form, "cmbFreedom").SelectedItem = freedom;
                Ui.Get<ComboBox>(form, "cmbNumData").Text = numData;
                var boxes = Ui.Boxes(() => Ui.Get<Button>(form, "btnStart").PerformClick());

                // Only the 2-freedom run with 1000 points raises three boxes; the 500 runs raise
                // just the timing box.
                Assert.Equal(boxCount, boxes.Count);
                Assert.StartsWith("time = ", boxes[0]);
                Assert.Contains("count = 500", boxes[0]);
                var picture = Ui.Get<PictureBox>(form, "picSpace");
                // Height splits evenly: 300/2 gives rows 0–150 and 150–300, while 460/3 gives
                // bands of 153 rows, leaving the last row out.
                int bands = int.Parse(freedom), band = picture.Height / bands;
                for (int k = 0; k < bands; k++)
                    Assert.True(Ui.Pixels(picture, Color.Black, k * band, (k + 1) * band) > 600);
            }
        }
    }
}
