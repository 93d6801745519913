/*
 * Checks the QRM routines on small symmetric matrices with known answers: QR_Method's eigenvalue
 * order and its ending on a matrix needing a shift, EigenVector's unit columns, and Gauss's row
 * swap and its box when no pivot exists.
 */
using System;
using System.Threading.Tasks;
using CS_EigenValue;
using Xunit;

namespace Tests
{
    public class EigenValueTests
    {
        static double[,] Matrix()
        {
            // Eigenvalues are 3+√3, 3 and 3−√3; a fresh array per call keeps the reference copy a
            // apart from v.
            return new double[,] { { 2, 1, 0 }, { 1, 3, 1 }, { 0, 1, 4 } };
        }

        [Fact]
        public void QrMethodGivesTheEigenvaluesLargestFirst()
        {
            var lambda = new double[3];
            QRM.QR_Method(Matrix(), lambda, 3);

            Assert.Equal(3 + Math.Sqrt(3), lambda[0], 6);
            Assert.Equal(3, lambda[1], 6);
            Assert.Equal(3 - Math.Sqrt(3), lambda[2], 6);

            // The same lambda is reused, so the second call must overwrite all three entries,
            // giving 2, 0, 0.
            QRM.QR_Method(new double[,] { { 0, 0, 0 }, { 0, 1, 1 }, { 0, 1, 1 } }, lambda, 3);
            Assert.Equal(2, lambda[0], 6);
            Assert.Equal(0, lambda[1], 6);
            Assert.Equal(0, lambda[2], 6);
        }

        [Fact]
        public void QrMethodShiftsByTheBlockEigenvalueAndEnds()
        {
            var lambda = new double[2];
            // A task with a 10-second wait turns a non-ending iteration into a failure instead of
            // a hung run.
            var task = Task.Run(() => QRM.QR_Method(new double[,] { { 1, 1 }, { 1, 1 } }, lambda, 2));

            Assert.True(task.Wait(TimeSpan.FromSeconds(10)));
            Assert.Equal(2, lambda[0], 6);
            Assert.Equal(0, lambda[1], 6);
        }

        [Fact]
        public void EigenVectorGivesUnitColumnsWithAvEqualToLambdaV()
        {
            double[] lambda = { 3 + Math.Sqrt(3), 3, 3 - Math.Sqrt(3) };
            double[,] a = Matrix(), v = Matrix();
            QRM.EigenVector(v, lambda, 3);

            for (int k = 0; k < 3; k++)
            {
                double norm = 0;
                for (int i = 0; i < 3; i++)
                {
                    double av = 0;
                    for (int j = 0; j < 3; j++)
                        av += a[i, j] * v[j, k];
                    Assert.Equal(lambda[k] * v[i, k], av, 6);
                    norm += v[i, k] * v[i, k];
                }
                Assert.Equal(1, norm, 6);
            }
        }

        [Fact]
        public void GaussSwapsRowsForAZeroPivot()
        {
            double[] b = { 2, 3, 4 };
            QRM.Gauss(new double[,] { { 0, 1, 0 }, { 1, 0, 0 }, { 0, 0, 2 } }, b, 3);

            // Row 0 gives x2=2, row 1 gives x1=3 and row 2 gives 2·x3=4, so b ends as 3, 2, 2.
            Assert.Equal(new[] { 3.0, 2.0, 2.0 }, b);
        }

        [Fact]
        public void GaussShowsThePivotingBoxForAZeroColumn()
        {
            // The first column is all zero, so no row swap can supply a pivot.
            var boxes = Ui.Boxes(() => QRM.Gauss(new double[,] { { 0, 1 }, { 0, 2 } }, new double[] { 1, 1 }, 2));

            Assert.Single(boxes);
            Assert.Contains("解くことができません", boxes[0]);
            Assert.Contains("Pivoting", boxes[0]);
        }
    }
}
