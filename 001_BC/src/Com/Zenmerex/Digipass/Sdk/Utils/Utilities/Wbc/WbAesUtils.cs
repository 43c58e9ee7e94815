/*
 * Exposes the static methods of a Java class to C# through JNI, along with a constructor that
 * creates an instance of it. Each wrapper resolves the Java class through class_ref, looks up its
 * own method ID on first use and keeps it in a static field. It then calls the Java method and
 * converts the returned Java array into nested managed byte arrays. The init_arrayN methods
 * forward N int arguments, while the other init_ methods take none and return arrays of two to six
 * dimensions. Apart from the cached class and method handles, the wrappers keep no state of their
 * own.
 */
using System;
using Android.Runtime;

namespace Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc
{
    /// <summary>
    /// The attribute binds this managed type to the named Java class, and DoNotGenerateAcw stops a
    /// Java callable wrapper being generated for it, because the Java class it names is used as the
    /// backing type.
    /// </summary>
    [global::Android.Runtime.Register("com/zenmerex/digipass/sdk/utils/utilities/wbc/WbAesUtils", DoNotGenerateAcw = true)]
    public class WbAesUtils : Java.Lang.Object
    {
        /// <summary>
        /// Holds the Java class reference that FindClass stores on the first read of class_ref, so
        /// later reads reuse it.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get
            {
                // Passing the field by ref lets FindClass do the lookup only while the field is
                // still zero, so every wrapper in this class shares a single class lookup.
                return JNIEnv.FindClass("com/zenmerex/digipass/sdk/utils/utilities/wbc/WbAesUtils", ref java_class_handle);
            }
        }

        /// <summary>
        /// Java.Lang.Object compares ThresholdClass and ThresholdType with the runtime type to tell
        /// whether it is dealing with this exact class or a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(WbAesUtils); }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java reference that already exists, and
        /// transfer states whether the wrapper takes ownership of that reference.
        /// </summary>
        protected WbAesUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Caches the method ID of the Java no-argument constructor, and stays zero until this
        /// exact class is first constructed from C#.
        /// </summary>
        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc']/class[@name='WbAesUtils']/constructor[@name='WbAesUtils' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public WbAesUtils() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means the Java object already exists and is only being bound here,
            // so creating a second Java object is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass must create an instance of its own Java type, found through
            // GetType(), instead of this class, so that Java sees the subclass.
            if (GetType() != typeof(WbAesUtils))
            {
                SetHandle(
                    JNIEnv.StartCreateInstance(GetType(), "()V"),
                    JniHandleOwnership.TransferLocalRef);
                // FinishCreateInstance runs the "()V" constructor on the object that
                // StartCreateInstance allocated; without this step the object would be left
                // unconstructed.
                JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }

            // The constructor ID is looked up only once, by the name "<init>" and the descriptor
            // "()V", and later constructions reuse it.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            // TransferLocalRef hands the local reference returned by StartCreateInstance to
            // SetHandle, so this wrapper owns it from that point on.
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Method ID for init_array2, which is zero until the first call looks it up.
        /// </summary>
        static IntPtr id_init_array2_II;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc']/class[@name='WbAesUtils']/method[@name='init_array2' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("init_array2", "(II)[[B", "")]
        public static unsafe byte[][] Init_array2(int p0, int p1)
        {
            // The lookup matches on both the name and the JNI descriptor "(II)[[B", meaning two
            // ints in and an array of byte arrays out, so a descriptor that does not match the
            // Java method makes the lookup fail.
            if (id_init_array2_II == IntPtr.Zero)
                id_init_array2_II = JNIEnv.GetStaticMethodID(class_ref, "init_array2", "(II)[[B");
            // The arguments live in a stack buffer of JValue in Java parameter order, and this
            // pointer use is why the method is marked unsafe.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            // CallStaticObjectMethod returns a local reference, which GetArray takes over with
            // TransferLocalRef and releases after conversion. typeof(byte[]) names the element
            // type of the outer array, which is always one dimension less than the return type.
            byte[][] __retval = (byte[][])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_init_array2_II, __args), JniHandleOwnership.TransferLocalRef, typeof(byte[]));
            return __retval;
        }

        /// <summary>
        /// Method ID for init_array3, cached with the same zero-until-first-call rule as the other
        /// IDs.
        /// </summary>
        static IntPtr id_init_array3_III;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc']/class[@name='WbAesUtils']/method[@name='init_array3' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register("init_array3", "(III)[[[B", "")]
        public static unsafe byte[][][] Init_array3(int p0, int p1, int p2)
        {
            // The descriptor "(III)[[[B" takes three ints and returns a three-dimensional byte
            // array.
            if (id_init_array3_III == IntPtr.Zero)
                id_init_array3_III = JNIEnv.GetStaticMethodID(class_ref, "init_array3", "(III)[[[B");
            // p0, p1 and p2 go into slots 0, 1 and 2, so the order of the arguments passed to Java
            // matches the C# signature.
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            // The element type passed here is byte[][], one level below the byte[][][] result.
            byte[][][] __retval = (byte[][][])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_init_array3_III, __args), JniHandleOwnership.TransferLocalRef, typeof(byte[][]));
            return __retval;
        }

        /// <summary>
        /// Method ID for init_array4.
        /// </summary>
        static IntPtr id_init_array4_IIII;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc']/class[@name='WbAesUtils']/method[@name='init_array4' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [global::Android.Runtime.Register("init_array4", "(IIII)[[[[B", "")]
        public static unsafe byte[][][][] Init_array4(int p0, int p1, int p2, int p3)
        {
            // The descriptor "(IIII)[[[[B" takes four ints and returns four levels of nested byte
            // arrays.
            if (id_init_array4_IIII == IntPtr.Zero)
                id_init_array4_IIII = JNIEnv.GetStaticMethodID(class_ref, "init_array4", "(IIII)[[[[B");
            // The buffer holds four JValue slots, one for each of p0 to p3 in order.
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            // Conversion uses byte[][][] as the element type; for example, the result[i] of a
            // byte[][][][] result is a byte[][][].
            byte[][][][] __retval = (byte[][][][])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_init_array4_IIII, __args), JniHandleOwnership.TransferLocalRef, typeof(byte[][][]));
            return __retval;
        }

        /// <summary>
        /// Method ID for init_array5.
        /// </summary>
        static IntPtr id_init_array5_IIIII;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc']/class[@name='WbAesUtils']/method[@name='init_array5' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
        [global::Android.Runtime.Register("init_array5", "(IIIII)[[[[[B", "")]
        public static unsafe byte[][][][][] Init_array5(int p0, int p1, int p2, int p3, int p4)
        {
            // The descriptor "(IIIII)[[[[[B" takes five ints and returns a five-dimensional jagged
            // byte array.
            if (id_init_array5_IIIII == IntPtr.Zero)
                id_init_array5_IIIII = JNIEnv.GetStaticMethodID(class_ref, "init_array5", "(IIIII)[[[[[B");
            // The buffer holds five slots, filled from p0 to p4 in the same order as the Java
            // parameters.
            JValue* __args = stackalloc JValue[5];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            __args[4] = new JValue(p4);
            // The element type byte[][][][] is again one level below the returned byte[][][][][].
            byte[][][][][] __retval = (byte[][][][][])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_init_array5_IIIII, __args), JniHandleOwnership.TransferLocalRef, typeof(byte[][][][]));
            return __retval;
        }

        /// <summary>
        /// Method ID for init_array6, the widest of the int-argument wrappers.
        /// </summary>
        static IntPtr id_init_array6_IIIIII;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc']/class[@name='WbAesUtils']/method[@name='init_array6' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
        [global::Android.Runtime.Register("init_array6", "(IIIIII)[[[[[[B", "")]
        public static unsafe byte[][][][][][] Init_array6(int p0, int p1, int p2, int p3, int p4, int p5)
        {
            // The descriptor "(IIIIII)[[[[[[B" takes six ints and returns six levels of nested
            // byte arrays.
            if (id_init_array6_IIIIII == IntPtr.Zero)
                id_init_array6_IIIIII = JNIEnv.GetStaticMethodID(class_ref, "init_array6", "(IIIIII)[[[[[[B");
            // The buffer holds six JValue slots, p0 to p5, and its length must equal the number of
            // ints in the descriptor.
            JValue* __args = stackalloc JValue[6];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            __args[4] = new JValue(p4);
            __args[5] = new JValue(p5);
            // The element type is byte[][][][][], so the six-level result is built from five-level
            // elements.
            byte[][][][][][] __retval = (byte[][][][][][])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_init_array6_IIIIII, __args), JniHandleOwnership.TransferLocalRef, typeof(byte[][][][][]));
            return __retval;
        }

        /// <summary>
        /// Method ID for init_state; from here on, the wrappers call Java methods that take no
        /// arguments.
        /// </summary>
        static IntPtr id_init_state;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc']/class[@name='WbAesUtils']/method[@name='init_state' and count(parameter)=0]"
        [global::Android.Runtime.Register("init_state", "()[[B", "")]
        public static byte[][] Init_state()
        {
            // The descriptor "()[[B" takes no parameters and returns an array of byte arrays.
            if (id_init_state == IntPtr.Zero)
                id_init_state = JNIEnv.GetStaticMethodID(class_ref, "init_state", "()[[B");
            // The overload without an argument pointer is used, so these no-argument wrappers need
            // neither stackalloc nor unsafe.
            byte[][] __retval = (byte[][])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_init_state), JniHandleOwnership.TransferLocalRef, typeof(byte[]));
            return __retval;
        }

        /// <summary>
        /// Method ID for init_strips128, which is cached separately from init_strips32 even though
        /// both share the descriptor "()[[[B".
        /// </summary>
        static IntPtr id_init_strips128;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc']/class[@name='WbAesUtils']/method[@name='init_strips128' and count(parameter)=0]"
        [global::Android.Runtime.Register("init_strips128", "()[[[B", "")]
        public static byte[][][] Init_strips128()
        {
            // The lookup is still distinguished by method name, because both strips methods have
            // the same descriptor.
            if (id_init_strips128 == IntPtr.Zero)
                id_init_strips128 = JNIEnv.GetStaticMethodID(class_ref, "init_strips128", "()[[[B");
            // A three-dimensional result converted with byte[][] as its element type.
            byte[][][] __retval = (byte[][][])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_init_strips128), JniHandleOwnership.TransferLocalRef, typeof(byte[][]));
            return __retval;
        }

        /// <summary>
        /// Method ID for init_strips32.
        /// </summary>
        static IntPtr id_init_strips32;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc']/class[@name='WbAesUtils']/method[@name='init_strips32' and count(parameter)=0]"
        [global::Android.Runtime.Register("init_strips32", "()[[[B", "")]
        public static byte[][][] Init_strips32()
        {
            if (id_init_strips32 == IntPtr.Zero)
                id_init_strips32 = JNIEnv.GetStaticMethodID(class_ref, "init_strips32", "()[[[B");
            // Follows the same conversion as Init_strips128, with the local reference handed to
            // GetArray.
            byte[][][] __retval = (byte[][][])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_init_strips32), JniHandleOwnership.TransferLocalRef, typeof(byte[][]));
            return __retval;
        }

        /// <summary>
        /// Method ID for init_typeIA_input_sbox, whose descriptor "()[[[[B" gives a
        /// four-dimensional result.
        /// </summary>
        static IntPtr id_init_typeIA_input_sbox;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc']/class[@name='WbAesUtils']/method[@name='init_typeIA_input_sbox' and count(parameter)=0]"
        [global::Android.Runtime.Register("init_typeIA_input_sbox", "()[[[[B", "")]
        public static byte[][][][] Init_typeIA_input_sbox()
        {
            if (id_init_typeIA_input_sbox == IntPtr.Zero)
                id_init_typeIA_input_sbox = JNIEnv.GetStaticMethodID(class_ref, "init_typeIA_input_sbox", "()[[[[B");
            // The element type byte[][][] matches one level below the byte[][][][] return type.
            byte[][][][] __retval = (byte[][][][])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_init_typeIA_input_sbox), JniHandleOwnership.TransferLocalRef, typeof(byte[][][]));
            return __retval;
        }

        /// <summary>
        /// Method ID for init_typeIAs.
        /// </summary>
        static IntPtr id_init_typeIAs;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc']/class[@name='WbAesUtils']/method[@name='init_typeIAs' and count(parameter)=0]"
        [global::Android.Runtime.Register("init_typeIAs", "()[[[[B", "")]
        public static byte[][][][] Init_typeIAs()
        {
            if (id_init_typeIAs == IntPtr.Zero)
                id_init_typeIAs = JNIEnv.GetStaticMethodID(class_ref, "init_typeIAs", "()[[[[B");
            // A four-dimensional result, converted in the same way as Init_typeIA_input_sbox.
            byte[][][][] __retval = (byte[][][][])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_init_typeIAs), JniHandleOwnership.TransferLocalRef, typeof(byte[][][]));
            return __retval;
        }

        /// <summary>
        /// Method ID for init_typeIB_output_sbox_inv.
        /// </summary>
        static IntPtr id_init_typeIB_output_sbox_inv;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc']/class[@name='WbAesUtils']/method[@name='init_typeIB_output_sbox_inv' and count(parameter)=0]"
        [global::Android.Runtime.Register("init_typeIB_output_sbox_inv", "()[[[[B", "")]
        public static byte[][][][] Init_typeIB_output_sbox_inv()
        {
            if (id_init_typeIB_output_sbox_inv == IntPtr.Zero)
                id_init_typeIB_output_sbox_inv = JNIEnv.GetStaticMethodID(class_ref, "init_typeIB_output_sbox_inv", "()[[[[B");
            // A four-dimensional result, with element type byte[][][].
            byte[][][][] __retval = (byte[][][][])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_init_typeIB_output_sbox_inv), JniHandleOwnership.TransferLocalRef, typeof(byte[][][]));
            return __retval;
        }

        /// <summary>
        /// Method ID for init_typeIBs.
        /// </summary>
        static IntPtr id_init_typeIBs;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc']/class[@name='WbAesUtils']/method[@name='init_typeIBs' and count(parameter)=0]"
        [global::Android.Runtime.Register("init_typeIBs", "()[[[[B", "")]
        public static byte[][][][] Init_typeIBs()
        {
            if (id_init_typeIBs == IntPtr.Zero)
                id_init_typeIBs = JNIEnv.GetStaticMethodID(class_ref, "init_typeIBs", "()[[[[B");
            // Follows the same four-level conversion, with the local reference released by
            // GetArray.
            byte[][][][] __retval = (byte[][][][])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_init_typeIBs), JniHandleOwnership.TransferLocalRef, typeof(byte[][][]));
            return __retval;
        }

        /// <summary>
        /// Method ID for init_typeIIIs, whose descriptor "()[[[[[B" gives five dimensions.
        /// </summary>
        static IntPtr id_init_typeIIIs;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc']/class[@name='WbAesUtils']/method[@name='init_typeIIIs' and count(parameter)=0]"
        [global::Android.Runtime.Register("init_typeIIIs", "()[[[[[B", "")]
        public static byte[][][][][] Init_typeIIIs()
        {
            if (id_init_typeIIIs == IntPtr.Zero)
                id_init_typeIIIs = JNIEnv.GetStaticMethodID(class_ref, "init_typeIIIs", "()[[[[[B");
            // Conversion uses byte[][][][] elements for the five-level result.
            byte[][][][][] __retval = (byte[][][][][])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_init_typeIIIs), JniHandleOwnership.TransferLocalRef, typeof(byte[][][][]));
            return __retval;
        }

        /// <summary>
        /// Method ID for init_typeIIs.
        /// </summary>
        static IntPtr id_init_typeIIs;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc']/class[@name='WbAesUtils']/method[@name='init_typeIIs' and count(parameter)=0]"
        [global::Android.Runtime.Register("init_typeIIs", "()[[[[[B", "")]
        public static byte[][][][][] Init_typeIIs()
        {
            if (id_init_typeIIs == IntPtr.Zero)
                id_init_typeIIs = JNIEnv.GetStaticMethodID(class_ref, "init_typeIIs", "()[[[[[B");
            // A five-dimensional result, converted in the same way as Init_typeIIIs.
            byte[][][][][] __retval = (byte[][][][][])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_init_typeIIs), JniHandleOwnership.TransferLocalRef, typeof(byte[][][][]));
            return __retval;
        }

        /// <summary>
        /// Method ID for init_typeIV_IAs.
        /// </summary>
        static IntPtr id_init_typeIV_IAs;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc']/class[@name='WbAesUtils']/method[@name='init_typeIV_IAs' and count(parameter)=0]"
        [global::Android.Runtime.Register("init_typeIV_IAs", "()[[[[[B", "")]
        public static byte[][][][][] Init_typeIV_IAs()
        {
            if (id_init_typeIV_IAs == IntPtr.Zero)
                id_init_typeIV_IAs = JNIEnv.GetStaticMethodID(class_ref, "init_typeIV_IAs", "()[[[[[B");
            // A five-dimensional result, with element type byte[][][][].
            byte[][][][][] __retval = (byte[][][][][])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_init_typeIV_IAs), JniHandleOwnership.TransferLocalRef, typeof(byte[][][][]));
            return __retval;
        }

        /// <summary>
        /// Method ID for init_typeIV_IBs.
        /// </summary>
        static IntPtr id_init_typeIV_IBs;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc']/class[@name='WbAesUtils']/method[@name='init_typeIV_IBs' and count(parameter)=0]"
        [global::Android.Runtime.Register("init_typeIV_IBs", "()[[[[[B", "")]
        public static byte[][][][][] Init_typeIV_IBs()
        {
            if (id_init_typeIV_IBs == IntPtr.Zero)
                id_init_typeIV_IBs = JNIEnv.GetStaticMethodID(class_ref, "init_typeIV_IBs", "()[[[[[B");
            // Follows the same five-level conversion as Init_typeIV_IAs.
            byte[][][][][] __retval = (byte[][][][][])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_init_typeIV_IBs), JniHandleOwnership.TransferLocalRef, typeof(byte[][][][]));
            return __retval;
        }

        /// <summary>
        /// Method ID for init_typeIV_IIIs, whose descriptor "()[[[[[[B" gives six dimensions.
        /// </summary>
        static IntPtr id_init_typeIV_IIIs;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc']/class[@name='WbAesUtils']/method[@name='init_typeIV_IIIs' and count(parameter)=0]"
        [global::Android.Runtime.Register("init_typeIV_IIIs", "()[[[[[[B", "")]
        public static byte[][][][][][] Init_typeIV_IIIs()
        {
            if (id_init_typeIV_IIIs == IntPtr.Zero)
                id_init_typeIV_IIIs = JNIEnv.GetStaticMethodID(class_ref, "init_typeIV_IIIs", "()[[[[[[B");
            // The six-level result is built from byte[][][][][] elements.
            byte[][][][][][] __retval = (byte[][][][][][])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_init_typeIV_IIIs), JniHandleOwnership.TransferLocalRef, typeof(byte[][][][][]));
            return __retval;
        }

        /// <summary>
        /// Method ID for init_typeIV_IIs, which shares its descriptor with init_typeIV_IIIs and is
        /// told apart by name.
        /// </summary>
        static IntPtr id_init_typeIV_IIs;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc']/class[@name='WbAesUtils']/method[@name='init_typeIV_IIs' and count(parameter)=0]"
        [global::Android.Runtime.Register("init_typeIV_IIs", "()[[[[[[B", "")]
        public static byte[][][][][][] Init_typeIV_IIs()
        {
            if (id_init_typeIV_IIs == IntPtr.Zero)
                id_init_typeIV_IIs = JNIEnv.GetStaticMethodID(class_ref, "init_typeIV_IIs", "()[[[[[[B");
            // A six-dimensional result, converted with byte[][][][][] as its element type.
            byte[][][][][][] __retval = (byte[][][][][][])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_init_typeIV_IIs), JniHandleOwnership.TransferLocalRef, typeof(byte[][][][][]));
            return __retval;
        }
    }
}
