/*
 * Computes the eigenvalues of a real square matrix and, separately, unit right eigenvectors,
 * working in place on the caller's arrays with n as the order used. QR_Method first reduces the
 * matrix to upper Hessenberg form with Householder reflections. It then runs a shifted QR
 * iteration with Givens rotations until each trailing subdiagonal entry falls below TOL, and reads
 * the eigenvalues off the diagonal, largest first. EigenVector takes those eigenvalues and, for
 * each one, solves a reduced linear system with Gauss, which calls Pivoting before each
 * elimination step. QR_Method overwrites its matrix, so vectors of the original matrix need a copy
 * saved before that call.
 */
namespace CS_EigenValue
{
    public class QRM
    {
        /// <summary>
        /// Shared threshold for three tests: skipping a Householder step, deflating the QR
        /// iteration, and falling back to an identity Givens rotation.
        /// </summary>
        private static double TOL = 1.0E-6;

        // Ax=b の解xを、Gaussの消去法により求める。
        // (2014/6/10-1)
        public static void Gauss(double[,] a, double[] b, int n)
        {
            int i, j, k;

            // 消去
            for (k = 0; k < n - 1; k++)
            {
                // ピボットの検分
                // (2014/6/17-6, 2014/6/18-7)
                Pivoting(a, b, n, k);

                // 対角要素
                double m = a[k, k];

                // 追い出し
                for (i = k + 1; i < n; i++)
                {
                    // Only the first n rows and columns are used, so EigenVector can pass a larger
                    // array with a smaller order.
                    double c = a[i, k] / m;
                    b[i] -= c * b[k];
                    // Starting at column k is enough because columns left of k are already zero
                    // below the diagonal in these rows.
                    for (j = k; j < n; j++)
                        a[i, j] -= c * a[k, j];
                }
            }

            // 後退代入
            // (2014/6/10-2,3)
            b[n - 1] /= a[n - 1, n - 1];
            // Back substitution overwrites b with the solution from the bottom up, using the
            // triangular a left by elimination.
            for (i = n - 2; i >= 0; i--)
            {
                double s = 0.0;
                for (j = i + 1; j < n; j++)
                    s += a[i, j] * b[j];
                b[i] = (b[i] - s) / a[i, i];
            }
        }

        // ピボットの検分
        // (2014/6/17-7)
        private static void Pivoting(double[,] a, double[] b, int n, int k)
        {
            int i, j;

            // ピボットの検分
            double c = 0.0, s;
            int rowNumber = k;

            // 対角要素以下の最大の要素のある行番号を求める
            for (i = k; i < n; i++)
            {
                // The strict comparison keeps the first row on ties. For column values 0, -5, 2 at
                // rows k..k+2, the row holding -5 is chosen.
                if (c < System.Math.Abs(a[i, k]))
                {
                    c = System.Math.Abs(a[i, k]);
                    rowNumber = i;
                }
            }

            // 該当する係数がゼロ＝解くことができない
            if (c == 0.0)
            {
                // With an all-zero column, the rows are left unchanged and elimination goes on
                // using the zero diagonal.
                System.Windows.Forms.MessageBox.Show("解くことができません", "Pivoting");
                return;
            }

            // 行の交換
            if (rowNumber != k)
            {
                // 係数行列
                for (j = k; j < n; j++)
                {
                    // Columns before k are zero in both rows, so only columns k onward need
                    // swapping.
                    s = a[k, j];
                    a[k, j] = a[rowNumber, j];
                    a[rowNumber, j] = s;
                }
                // 右辺ベクトル
                s = b[k];
                b[k] = b[rowNumber];
                b[rowNumber] = s;
            }
        }

        // ハウスホルダー法による行列式の変換
        // (2014/6/24-3/7)
        private static void Householder(
            double[,] a, // 変換する行列
            int n)       // 行列の次数
        {
            int i, j, k;
            double d1, d2, d3, d4, d5;
            double[] p = new double[n];
            double[] q = new double[n];
            double[] s = new double[n];

            // Each step k zeroes column k below the subdiagonal with the similarity A = PAP, where
            // P = I - 2pp' and p is a unit vector. The result is upper Hessenberg with the same
            // eigenvalues.
            for (k = 0; k <= n - 3; k++)
            {
                // p の k 番目まではゼロ
                for (i = 0; i <= k; i++)
                    p[i] = 0.0;

                // p の k+1 番目以降は a から読む
                for (i = k + 1; i < n; i++)
                    p[i] = a[i, k];

                // p のノルムを求める
                d1 = 0.0;
                for (i = k + 1; i < n; i++)
                    d1 += p[i] * p[i];

                // p のノルムが１のベクトルを求める
                if (!(System.Math.Abs(p[k + 1]) < TOL))
                {
                    // The sign of p[k+1] is copied onto the norm so adding it cannot cancel. For
                    // entries (3, 4): d1 = 25, d2 = 5, p becomes (8, 4), and d3 = sqrt(2*5*8) =
                    // sqrt(80), which is exactly the new norm.
                    d2 = System.Math.Sqrt(d1) * p[k + 1] / System.Math.Abs(p[k + 1]);
                    p[k + 1] += d2;

                    d3 = System.Math.Sqrt(2.0 * d2 * p[k + 1]);

                    for (i = k + 1; i < n; i++)
                        p[i] = p[i] / d3;

                    // q = A*p
                    // s = A'*p
                    for (i = 0; i < n; i++)
                    {
                        q[i] = 0.0;
                        s[i] = 0.0;
                        // Only j from k+1 is summed because p is zero elsewhere.
                        for (j = k + 1; j < n; j++)
                        {
                            q[i] += a[i, j] * p[j];
                            s[i] += a[j, i] * p[j];
                        }
                    }

                    // d4 = (p,A*p)
                    // d5 = (p,A'*p)
                    d4 = 0.0;
                    d5 = 0.0;
                    for (i = k + 1; i < n; i++)
                    {
                        d4 += p[i] * q[i];
                        d5 += p[i] * s[i];
                    }

                    // q = 2{A*p-(p,A*p)p}
                    // s = 2{A'*p-(p,A'*p)p}
                    for (i = 0; i < n; i++)
                    {
                        // d4 and d5 are both p'Ap, so A - p s' - q p' expands to (I - 2pp')A(I -
                        // 2pp').
                        q[i] = 2.0 * (q[i] - d4 * p[i]);
                        s[i] = 2.0 * (s[i] - d5 * p[i]);
                    }

                    // A = A-p*s'-q*p'
                    for (i = 0; i < n; i++)
                    {
                        for (j = 0; j < n; j++)
                            a[i, j] -= (p[i] * s[j] + q[i] * p[j]);
                    }
                }
            }
        }

        // QR法による行列Aの三角化
        // (2014/6/18-2/8)
        private static void QR_Decomposition(
            double[,] a, // 変換する行列
            int n)       // 行列の次数
        {
            int i, j, k, m;
            double d1, d2, d3, d4, d5, d6, d7, d8;
            double[] p = new double[n * n];
            double[] s = new double[n];
            // QR method
            m = n;
            // Only the leading m-by-m block is iterated. Once its last subdiagonal entry is below
            // TOL, its last diagonal entry is taken as converged and m drops by one, until m
            // reaches 1.
            while (m != 1)
            {
                // 収束判定
                if (System.Math.Abs(a[m - 1, m - 2]) < TOL)
                {
                    m--; // 次数を落とす
                }
                else
                {
                    // 移動量の計算
                    d1 = a[m - 2, m - 2];
                    d2 = a[m - 2, m - 1];
                    d3 = a[m - 1, m - 2];
                    d4 = a[m - 1, m - 1];
                    d5 = d1 + d4;
                    d6 = d1 * d4 - d2 * d3;

                    // Trace d5 and determinant d6 of the trailing 2x2 block give its two
                    // eigenvalues; a negative discriminant d7 is treated as zero, so complex pairs
                    // are replaced by a real estimate.
                    d7 = d5 * d5 - 4.0 * d6;
                    if (d7 < 0.0)
                        d7 = 0.0;
                    else
                        d7 = System.Math.Sqrt(d7);

                    // The two eigenvalues of the trailing block come from trace and determinant.
                    // For the block [[2,1],[1,2]]: d5 = 4, d6 = 3, d7 = 2, d1 = 3, d2 = 1. Both
                    // are equally close to d4 = 2, so the else branch picks 1 as the shift.
                    d1 = 0.5 * (d5 + d7);
                    d2 = d6 / d1;

                    if (System.Math.Abs(d4 - d1) < System.Math.Abs(d4 - d2))
                        d3 = d1;
                    else
                        d3 = d2;

                    // 移動
                    for (i = 0; i < m; i++)
                        a[i, i] -= d3;

                    // QR分解 (ギブンス回転)
                    for (i = 0; i < m * m; i++)
                        p[i] = 0.0;
                    for (i = 0; i < m; i++)
                        p[m * i + i] = 1.0;

                    // Each rotation with cosine d8 and sine d6 zeroes a[i+1,i], leaving R in a
                    // with a nonnegative diagonal.
                    for (i = 0; i < m - 1; i++)
                    {
                        d5 = System.Math.Sqrt(a[i, i] * a[i, i] + a[i + 1, i] * a[i + 1, i]);
                        // A column whose two entries are both near zero gets the identity
                        // rotation instead of dividing by a tiny norm.
                        if (System.Math.Abs(d5) < TOL)
                        {
                            d6 = 0.0;
                            d8 = 1.0;
                        }
                        else
                        {
                            d6 = a[i + 1, i] / d5;
                            d8 = a[i, i] / d5;
                        }
                        for (j = i + 1; j < m; j++)
                        {
                            d1 = a[i, j] * d8 + a[i + 1, j] * d6;
                            a[i + 1, j] = -a[i, j] * d6 + a[i + 1, j] * d8;
                            a[i, j] = d1;
                        }
                        a[i + 1, i] = 0.0;
                        a[i, i] = d5;

                        // Applying the transpose of each rotation to columns i and i+1 builds Q =
                        // G1'G2'... in p, stored row-major with stride m.
                        for (j = 0; j < m; j++)
                        {
                            d1 = p[m * j + i] * d8 + p[m * j + i + 1] * d6;
                            p[m * j + i + 1] = -p[m * j + i] * d6 + p[m * j + i + 1] * d8;
                            p[m * j + i] = d1;
                        }
                    }

                    // QR分解の続き AH=AP~=S'~
                    for (i = 0; i < m; i++)
                    {
                        // Row i of R is copied into s because a[i,j] is overwritten while the row
                        // is still needed. Starting k at i uses R's upper-triangular shape to form
                        // RQ.
                        for (j = i; j < m; j++)
                            s[j] = a[i, j];
                        for (j = 0; j < m; j++)
                        {
                            d1 = 0.0;
                            for (k = i; k < m; k++)
                                d1 += s[k] * p[m * k + j];
                            a[i, j] = d1;
                        }
                    }

                    // 移動の逆の計算
                    for (i = 0; i < m; i++)
                        a[i, i] += d3;
                }
            }
        }

        // QR法を用いた固有値の計算
        // (2014/6/11-1, 2014/6/24-10/19)
        public static void QR_Method(double[,] a, double[] lambda, int n)
        {

            // ハウスホルダー変換
            Householder(a, n);

            // QR法による三角化
            QR_Decomposition(a, n);

            // 固有値を配列に保存
            // (2014/6/25-19)
            int i, j;
            // After the iteration, the diagonal holds the eigenvalues in the order convergence
            // left them.
            for (j = 0; j < n; j++)
                lambda[j] = a[j, j];

            // 固有値を降順に並べ替える
            // (2014/6/25-20)
            double d1, d2;
            // Exchange sort into descending order. For [1, 3, 2]: i = 0 swaps to [3, 1, 2], and i
            // = 1 swaps to [3, 2, 1].
            for (i = 0; i < n - 1; i++)
            {
                d1 = lambda[i];

                for (j = i + 1; j < n; j++)
                {
                    if (d1 < lambda[j])
                    {
                        d1 = lambda[j];
                        d2 = lambda[i];
                        lambda[i] = lambda[j];
                        lambda[j] = d2;
                    }
                }
            }
        }

        // 右固有ベクトルの計算
        // (2014/6/11-EX1~EX3)
        public static void EigenVector(double[,] a, double[] lambda, int n)
        {
            int i, j, k;
            double d;
            double[,] b = new double[n, n];
            double[,] v = new double[n, n];
            double[] c = new double[n];
            double[] x = new double[n];

            // 右辺ベクトルcの作成
            for (i = 0; i < n - 1; i++)
                c[i] = -a[i, n - 1];

            // For each eigenvalue, the last component is fixed at 1 and the first n-1 rows of (A -
            // λI)x = 0 are moved to the right side as c, then solved for the other n-1 components.
            for (k = 0; k < n; k++)
            {
                for (i = 0; i < n; i++)
                {
                    for (j = 0; j < n; j++)
                        b[i, j] = a[i, j];
                }

                // A-λI
                for (i = 0; i < n - 1; i++)
                {
                    // Only the leading n-1 diagonal entries are shifted, since Gauss is called
                    // with order n-1 and ignores the last row and column.
                    b[i, i] -= lambda[k];
                    x[i] = c[i];
                }

                // (A-λI)x=c
                Gauss(b, x, n - 1);
                x[n - 1] = 1.0;

                // vを求める
                d = 0.0;
                for (i = 0; i < n; i++)
                    d += x[i] * x[i];
                d = System.Math.Sqrt(d);

                // Each vector is scaled to unit length and becomes column k, matching lambda[k]. a
                // is replaced by these columns only after all vectors are found, because every
                // pass reads the unmodified a.
                for (i = 0; i < n; i++)
                    v[i, k] = x[i] / d;
            }

            // (2014/6/10-8,9)
            for (k = 0; k < n; k++)
            {
                for (i = 0; i < n; i++)
                    a[i, k] = v[i, k];
            }
        }
    }
}
