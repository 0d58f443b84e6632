/*
 * Square symmetric matrix that stores each pair once, in the cell whose row is the smaller index.
 * It also adds matrices element by element, either two at a time or as a left-to-right chain.
 */
using System;

namespace Metaheuristics.Utils {
    public class Matrix {
        protected double[,] _cells;
        public int Dimension;
        public Matrix(int dimension) {
            this._cells = new double[dimension, dimension];
            this.Dimension = dimension;
        }
        /// <summary>
        /// Both accessors order the indices, so [i, j] and [j, i] reach the same cell; out-of-range
        /// indices throw before the array is touched.
        /// </summary>
        public double this[int i, int j] {
            set {
                if (!(i >= 0 && j >= 0 && i < this.Dimension && j < this.Dimension))
                    throw new Exception("Index out of range");
                this._cells[Math.Min(i, j), Math.Max(i, j)] = value;
            }

            get {
                if (!(i >= 0 && j >= 0 && i < this.Dimension && j < this.Dimension))
                    throw new Exception("Index out of range");
                if (i > j)
                    return this._cells[j, i];
                return this._cells[i, j];
            }

        }

        /// <summary>
        /// The operands must be the same non-zero size; every cell of the result is written through
        /// the indexer, so the result is symmetric too.
        /// </summary>
        public static Matrix Sum(Matrix a, Matrix b) {
            if (a.Dimension != b.Dimension || a.Dimension == 0)
                throw new ArgumentException("not the same size");

            Matrix c = new Matrix(a.Dimension);

            for (int i = 0; i < a.Dimension; i++)
                for (int j = 0; j < a.Dimension; j++)
                    c[i, j] = a[i, j] + b[i, j];
            return c;
        }
        /// <summary>
        /// Fewer than two matrices give null; otherwise the sums are folded from the left, e.g. A,
        /// B, C give (A + B) + C.
        /// </summary>
        public static Matrix NSum(params Matrix[] matrixes) {
            if (matrixes.Length <= 1)
                return null;

            int i = 2;
            Matrix total = Sum(matrixes[i - 2], matrixes[i - 1]);

            while (i < matrixes.Length) {
                total = Sum(total, matrixes[i]);
                i++;
            }
            return total;
        }
    }
}
