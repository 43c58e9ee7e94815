// Stand-in for the utilities SDK's Java class MzdMatrix: a GF(2) bit matrix in the public M4RI library's layout (own code).
// Column c of a row is bit c % 64 of word c / 64. Vectors are row 0 of a matrix; bytes and scalars go in most significant bit first.
using System;

namespace com.zenmerex.digipass.sdk.utils.utilities.wbc.matrix
{
    public class MzdMatrix
    {
        public long[][] rows;
        public int nrows, ncols, width, rowstride, offset_vector, row_offset;
        public short offset;
        public sbyte flags, blockrows_log;
        public long high_bitmask, low_bitmask;

        public MzdMatrix(int nrows, int ncols)
        {
            if (nrows < 0 || ncols < 0) throw new java.lang.IllegalArgumentException("negative matrix size");
            this.nrows = nrows;
            this.ncols = ncols;
            width = (ncols + 63) / 64;
            rowstride = width < 3 || width % 2 == 0 ? width : width + 1; // M4RI pads rows of mzd_paddingwidth (3) words or more to an even count
            rows = new long[nrows][];
            for (int i = 0; i < nrows; i++) rows[i] = new long[width];
            low_bitmask = -1;
            high_bitmask = ncols % 64 == 0 ? -1 : (1L << ncols % 64) - 1;
            flags = (sbyte)(ncols % 64 == 0 ? 0 : 2); // mzd_flag_nonzero_excess
        }

        void Check(int row, int col, int n, int max)
        {
            if (n < 0 || n > max) throw new java.lang.IllegalArgumentException("bit count out of range");
            if ((uint)row >= (uint)nrows || col < 0 || col + n > ncols)
                throw new java.lang.ArrayIndexOutOfBoundsException("bit outside the matrix");
        }

        public int mzd_read_bit(int row, int col) { Check(row, col, 1, 1); return (int)(rows[row][col >> 6] >> (col & 63)) & 1; }

        public void mzd_write_bit(int row, int col, int value)
        {
            Check(row, col, 1, 1);
            if ((value & 1) != 0) rows[row][col >> 6] |= 1L << (col & 63); else rows[row][col >> 6] &= ~(1L << (col & 63));
        }

        // n (up to 64) bits from column col; the bit at col is bit 0 of the value, as in M4RI.
        public long mzd_read_bits(int row, int col, int n)
        {
            Check(row, col, n, 64);
            long v = 0;
            for (int i = 0; i < n; i++) v |= (long)mzd_read_bit(row, col + i) << i;
            return v;
        }

        public void mzd_xor_bits(int row, int col, int n, long values)
        {
            Check(row, col, n, 64);
            for (int i = 0; i < n; i++) mzd_write_bit(row, col + i, mzd_read_bit(row, col + i) ^ (int)(values >> i));
        }

        public void mzd_clear_bits(int row, int col, int n) { Check(row, col, n, 64); for (int i = 0; i < n; i++) mzd_write_bit(row, col + i, 0); }

        // Zero, then the value's low bit on the diagonal (so 1 makes an identity).
        public void mzd_set_ui(int value)
        {
            foreach (var r in rows) Array.Clear(r, 0, r.Length);
            if ((value & 1) != 0) for (int i = 0; i < Math.Min(nrows, ncols); i++) mzd_write_bit(i, i, 1);
        }

        public int mzd_is_windowed() => flags & 4; // mzd_flag_windowed_zerooffset

        // this = a * b
        public void mzd_mul_naive(MzdMatrix a, MzdMatrix b)
        {
            Dims(a.ncols == b.nrows && nrows == a.nrows && ncols == b.ncols);
            mzd_set_ui(0);
            for (int i = 0; i < nrows; i++) for (int k = 0; k < a.ncols; k++) if (a.mzd_read_bit(i, k) == 1) Xor(rows[i], b.rows[k]);
        }

        // this = v * a for the row vector v, added to this unless clear is nonzero.
        public void _mzd_mul_va(MzdMatrix v, MzdMatrix a, int clear)
        {
            Dims(v.nrows == 1 && nrows == 1 && v.ncols == a.nrows && ncols == a.ncols);
            if (clear != 0) mzd_set_ui(0);
            for (int k = 0; k < a.nrows; k++) if (v.mzd_read_bit(0, k) == 1) Xor(rows[0], a.rows[k]);
        }

        static void Dims(bool ok) { if (!ok) throw new java.lang.IllegalArgumentException("matrix dimensions do not match"); }
        static void Xor(long[] d, long[] s) { for (int i = 0; i < d.Length; i++) d[i] ^= s[i]; }

        public void scalar2matrix_offset(int value, int row, int col, int n)
        {
            Check(row, col, n, 32);
            for (int i = 0; i < n; i++) mzd_write_bit(row, col + i, value >> (n - 1 - i));
        }

        public int matrix2scalar_offset(int row, int col, int n)
        {
            Check(row, col, n, 32);
            int v = 0;
            for (int i = 0; i < n; i++) v = v << 1 | mzd_read_bit(row, col + i);
            return v;
        }

        public void byte2vector_offset(sbyte b, int col) => scalar2matrix_offset(b & 0xFF, 0, col, 8);
        public sbyte vector2byte_offset(int col) => (sbyte)matrix2scalar_offset(0, col, 8);

        // this * x for the column vector x of input's bits; the result's bits packed into bytes.
        public byte[] mul_array_by_matrix(byte[] input)
        {
            if (input == null) throw new java.lang.NullPointerException("input");
            if (input.Length * 8 != ncols || nrows % 8 != 0) throw new java.lang.IllegalArgumentException("input length does not match the matrix");
            MzdMatrix x = new MzdMatrix(1, ncols), y = new MzdMatrix(1, nrows);
            for (int i = 0; i < input.Length; i++) x.byte2vector_offset((sbyte)input[i], 8 * i);
            for (int r = 0; r < nrows; r++)
            {
                long p = 0;
                for (int w = 0; w < width; w++) p ^= rows[r][w] & x.rows[0][w];
                for (int s = 32; s > 0; s >>= 1) p ^= p >> s;
                y.mzd_write_bit(0, r, (int)p);
            }
            var output = new byte[nrows / 8];
            for (int i = 0; i < output.Length; i++) output[i] = (byte)y.vector2byte_offset(8 * i);
            return output;
        }

        public byte[] mul_array_by_matrix_128x128(byte[] input)
        {
            Dims(nrows == 128 && ncols == 128);
            return mul_array_by_matrix(input);
        }
    }
}
