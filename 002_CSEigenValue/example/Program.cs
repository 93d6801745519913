// Example program for the CS_EigenValue library: reads a symmetric matrix A (n lines of n
// numbers) and an optional right-hand side b (one more line) from the file given as argument,
// then prints the eigenvalues, the eigenvectors and, when b is given, the solution of Ax=b.
using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace CS_EigenValue
{
    static class Program
    {
        static void Main(string[] args)
        {
            double[][] rows = File.ReadAllLines(args[0])
                .Where(line => line.Trim().Length > 0)
                .Select(line => line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries)
                    .Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray())
                .ToArray();
            int n = rows[0].Length;

            // QR_Method は行列を書き換えるので写しに対して呼ぶ
            double[] lambda = new double[n];
            QRM.QR_Method(Matrix(rows, n), lambda, n);
            Console.WriteLine("eigenvalues: " + Join(lambda));

            // EigenVector には元の行列を渡す；列kがlambda[k]の固有ベクトル
            double[,] v = Matrix(rows, n);
            QRM.EigenVector(v, lambda, n);
            for (int k = 0; k < n; k++)
                Console.WriteLine("eigenvector " + (k + 1) + ": " +
                    Join(Enumerable.Range(0, n).Select(i => v[i, k])));

            // 右辺ベクトルがあれば Ax=b を解く
            if (rows.Length > n)
            {
                double[] b = (double[])rows[n].Clone();
                QRM.Gauss(Matrix(rows, n), b, n);
                Console.WriteLine("x: " + Join(b));
            }
        }

        static double[,] Matrix(double[][] rows, int n)
        {
            double[,] a = new double[n, n];
            for (int i = 0; i < n; i++)
                for (int j = 0; j < n; j++)
                    a[i, j] = rows[i][j];
            return a;
        }

        static string Join(System.Collections.Generic.IEnumerable<double> values)
        {
            return string.Join(" ", values.Select(d => d.ToString("F6", CultureInfo.InvariantCulture)));
        }
    }
}
