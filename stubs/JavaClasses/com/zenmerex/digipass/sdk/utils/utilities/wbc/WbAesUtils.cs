// Stand-in for the utilities SDK's Java class WbAesUtils. The white-box tables are the maker's data and are not rebuilt: each getter
// answers a zero-filled table whose size is the SDK's TYPE_..._LENGTH constant for it (state 4x4, strips one 256-entry table per input byte).
using System;
using System.Linq;

namespace com.zenmerex.digipass.sdk.utils.utilities.wbc
{
    public class WbAesUtils
    {
        internal static readonly int[] Sbox = { 2, 16, 4, 4 }, TypeI = { 16, 16, 16, 16 }, TypeIV_I = { 15, 4, 4, 16, 16 },
            TypeII = { 9, 16, 4, 16, 16 }, TypeIV_II = { 9, 4, 3, 4, 16, 16 };

        public static byte[][] init_array2(int a, int b) => (byte[][])New(a, b);
        public static byte[][][] init_array3(int a, int b, int c) => (byte[][][])New(a, b, c);
        public static byte[][][][] init_array4(int a, int b, int c, int d) => (byte[][][][])New(a, b, c, d);
        public static byte[][][][][] init_array5(int a, int b, int c, int d, int e) => (byte[][][][][])New(a, b, c, d, e);
        public static byte[][][][][][] init_array6(int a, int b, int c, int d, int e, int f) => (byte[][][][][][])New(a, b, c, d, e, f);

        public static byte[][] init_state() => init_array2(4, 4);
        public static byte[][][] init_strips128() => init_array3(16, 256, 16);
        public static byte[][][] init_strips32() => init_array3(4, 256, 4);
        public static byte[][][][] init_typeIA_input_sbox() => (byte[][][][])New(Sbox);
        public static byte[][][][] init_typeIB_output_sbox_inv() => (byte[][][][])New(Sbox);
        public static byte[][][][] init_typeIAs() => (byte[][][][])New(TypeI);
        public static byte[][][][] init_typeIBs() => (byte[][][][])New(TypeI);
        public static byte[][][][][] init_typeIV_IAs() => (byte[][][][][])New(TypeIV_I);
        public static byte[][][][][] init_typeIV_IBs() => (byte[][][][][])New(TypeIV_I);
        public static byte[][][][][] init_typeIIs() => (byte[][][][][])New(TypeII);
        public static byte[][][][][] init_typeIIIs() => (byte[][][][][])New(TypeII);
        public static byte[][][][][][] init_typeIV_IIs() => (byte[][][][][][])New(TypeIV_II);
        public static byte[][][][][][] init_typeIV_IIIs() => (byte[][][][][][])New(TypeIV_II);

        static Array New(params int[] dims) => New(dims, 0);

        static Array New(int[] dims, int level)
        {
            if (dims[level] < 0) throw new java.lang.IllegalArgumentException("negative array size");
            if (level == dims.Length - 1) return new byte[dims[level]];
            var type = typeof(byte);
            for (int k = level + 1; k < dims.Length; k++) type = type.MakeArrayType();
            var array = Array.CreateInstance(type, dims[level]);
            for (int i = 0; i < dims[level]; i++) array.SetValue(New(dims, level + 1), i);
            return array;
        }

        internal static bool HasShape(Array a, int[] dims, int level = 0) =>
            a != null && a.Length == dims[level] && (level == dims.Length - 1 || a.Cast<Array>().All(x => HasShape(x, dims, level + 1)));
    }
}
