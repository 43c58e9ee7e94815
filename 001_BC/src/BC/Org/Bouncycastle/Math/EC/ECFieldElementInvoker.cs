using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace BC.Org.Bouncycastle.Math.EC
{
    /// <summary>
    /// Binds this type to the Java class name; DoNotGenerateAcw=true stops an Android callable
    /// wrapper from being generated, since the Java class already exists.
    /// </summary>
    [Register("bc/org/bouncycastle/math/ec/ECFieldElement", DoNotGenerateAcw=true)]
    internal class ECFieldElementInvoker : global::BC.Org.Bouncycastle.Math.EC.ECFieldElement
    {
        /// <summary>
        /// Adopts an existing Java object; transfer tells the base class whether the handle is a
        /// local or global reference and whether to take ownership of it.
        /// </summary>
        public ECFieldElementInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// Cached JNI method ID, IntPtr.Zero until the getter first runs; it is shared by all
        /// instances because method IDs belong to the class, not the object.
        /// </summary>
        static IntPtr id_getFieldName;
        public unsafe override string FieldName {
            [Register ("getFieldName", "()Ljava/lang/String;", "GetGetFieldNameHandler")]
            get {
                // The lookup uses the name and signature string exactly; if either stops matching
                // the Java class, GetMethodID fails here instead of at compile time.
                if (id_getFieldName == IntPtr.Zero)
                    id_getFieldName = JNIEnv.GetMethodID (class_ref, "getFieldName", "()Ljava/lang/String;");
                try {
                    // CallObjectMethod returns a local reference to a java.lang.String; GetString
                    // copies it into a .NET string and, because of TransferLocalRef, releases that
                    // local reference.
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFieldName), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static IntPtr id_getFieldSize;
        /// <summary>
        /// Returns whatever int the Java getFieldSize reports, without range checks.
        /// </summary>
        public unsafe override int FieldSize {
            [Register ("getFieldSize", "()I", "GetGetFieldSizeHandler")]
            get {
                if (id_getFieldSize == IntPtr.Zero)
                    id_getFieldSize = JNIEnv.GetMethodID (class_ref, "getFieldSize", "()I");
                try {
                    // A primitive int result needs no reference handling, unlike the
                    // object-returning members.
                    return JNIEnv.CallIntMethod (Handle, id_getFieldSize);
                } finally {
                }
            }
        }

        /// <summary>
        /// Method ID for add, keyed by its full JNI signature so an overload taking a different
        /// parameter type would need its own field.
        /// </summary>
        static IntPtr id_add_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
        [Register ("add", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetAdd_Lbc_org_bouncycastle_math_ec_ECFieldElement_Handler")]
        public unsafe override global::BC.Org.Bouncycastle.Math.EC.ECFieldElement Add (global::BC.Org.Bouncycastle.Math.EC.ECFieldElement p0)
        {
            if (id_add_Lbc_org_bouncycastle_math_ec_ECFieldElement_ == IntPtr.Zero)
                id_add_Lbc_org_bouncycastle_math_ec_ECFieldElement_ = JNIEnv.GetMethodID (class_ref, "add", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;");
            // One JValue slot on the stack holds the single argument for the duration of the call.
            JValue* __args = stackalloc JValue [1];
            // Passes p0 as its underlying Java object reference, so the Java side works on the
            // same object the wrapper points to.
            __args [0] = new JValue (p0);
            try {
                // GetObject wraps the returned local reference as an ECFieldElement and takes
                // ownership of it; the Java method decides what element comes back.
                return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod  (Handle, id_add_Lbc_org_bouncycastle_math_ec_ECFieldElement_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Cached ID for divide, which takes the divisor as its only argument.
        /// </summary>
        static IntPtr id_divide_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
        [Register ("divide", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetDivide_Lbc_org_bouncycastle_math_ec_ECFieldElement_Handler")]
        public unsafe override global::BC.Org.Bouncycastle.Math.EC.ECFieldElement Divide (global::BC.Org.Bouncycastle.Math.EC.ECFieldElement p0)
        {
            if (id_divide_Lbc_org_bouncycastle_math_ec_ECFieldElement_ == IntPtr.Zero)
                id_divide_Lbc_org_bouncycastle_math_ec_ECFieldElement_ = JNIEnv.GetMethodID (class_ref, "divide", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;");
            // Same argument packing as Add: one slot holding the divisor's reference.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            try {
                // Any failure in the Java divide, such as a Java exception, surfaces through this
                // JNI call rather than being handled here.
                return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod  (Handle, id_divide_Lbc_org_bouncycastle_math_ec_ECFieldElement_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Cached ID for the no-argument invert.
        /// </summary>
        static IntPtr id_invert;
        [Register ("invert", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetInvertHandler")]
        public unsafe override global::BC.Org.Bouncycastle.Math.EC.ECFieldElement Invert ()
        {
            if (id_invert == IntPtr.Zero)
                id_invert = JNIEnv.GetMethodID (class_ref, "invert", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;");
            try {
                // No arguments are passed, so CallObjectMethod is used without a JValue array.
                return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod  (Handle, id_invert), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        static IntPtr id_multiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
        /// <summary>
        /// Multiply follows the same one-argument pattern as Add and Divide.
        /// </summary>
        [Register ("multiply", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetMultiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_Handler")]
        public unsafe override global::BC.Org.Bouncycastle.Math.EC.ECFieldElement Multiply (global::BC.Org.Bouncycastle.Math.EC.ECFieldElement p0)
        {
            if (id_multiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_ == IntPtr.Zero)
                id_multiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_ = JNIEnv.GetMethodID (class_ref, "multiply", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;");
            JValue* __args = stackalloc JValue [1];
            // The multiplier is passed by reference to its Java object.
            __args [0] = new JValue (p0);
            try {
                return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod  (Handle, id_multiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Cached ID for negate, another no-argument call.
        /// </summary>
        static IntPtr id_negate;
        [Register ("negate", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetNegateHandler")]
        public unsafe override global::BC.Org.Bouncycastle.Math.EC.ECFieldElement Negate ()
        {
            if (id_negate == IntPtr.Zero)
                id_negate = JNIEnv.GetMethodID (class_ref, "negate", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;");
            try {
                // The result is a new managed wrapper around whatever reference Java returns.
                return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod  (Handle, id_negate), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Cached ID for sqrt.
        /// </summary>
        static IntPtr id_sqrt;
        [Register ("sqrt", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetSqrtHandler")]
        public unsafe override global::BC.Org.Bouncycastle.Math.EC.ECFieldElement Sqrt ()
        {
            if (id_sqrt == IntPtr.Zero)
                id_sqrt = JNIEnv.GetMethodID (class_ref, "sqrt", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;");
            try {
                // The Java sqrt result is passed through as is, whatever element or reference it
                // returns.
                return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod  (Handle, id_sqrt), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        static IntPtr id_square;
        /// <summary>
        /// Square takes no argument and squares this element on the Java side.
        /// </summary>
        [Register ("square", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetSquareHandler")]
        public unsafe override global::BC.Org.Bouncycastle.Math.EC.ECFieldElement Square ()
        {
            if (id_square == IntPtr.Zero)
                id_square = JNIEnv.GetMethodID (class_ref, "square", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;");
            try {
                return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod  (Handle, id_square), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        static IntPtr id_subtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
        [Register ("subtract", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetSubtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_Handler")]
        public unsafe override global::BC.Org.Bouncycastle.Math.EC.ECFieldElement Subtract (global::BC.Org.Bouncycastle.Math.EC.ECFieldElement p0)
        {
            // Subtract uses its own cached ID, looked up by the same signature shape as Add.
            if (id_subtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_ == IntPtr.Zero)
                id_subtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_ = JNIEnv.GetMethodID (class_ref, "subtract", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            try {
                // Returns this minus p0 as computed by the Java subtract, wrapped like the other
                // arithmetic results.
                return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod  (Handle, id_subtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        static IntPtr id_toBigInteger;
        /// <summary>
        /// The value comes back as a Java BigInteger wrapper, not a .NET numeric type.
        /// </summary>
        [Register ("toBigInteger", "()Ljava/math/BigInteger;", "GetToBigIntegerHandler")]
        public unsafe override global::Java.Math.BigInteger ToBigInteger ()
        {
            if (id_toBigInteger == IntPtr.Zero)
                id_toBigInteger = JNIEnv.GetMethodID (class_ref, "toBigInteger", "()Ljava/math/BigInteger;");
            try {
                // GetObject here wraps the result as Java.Math.BigInteger, taking ownership of the
                // local reference as the other object-returning members do.
                return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (JNIEnv.CallObjectMethod  (Handle, id_toBigInteger), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Reports ECFieldElementInvoker as the threshold type to the base wrapper class, which
        /// otherwise could not name a concrete type for the abstract ECFieldElement.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (ECFieldElementInvoker); }
        }
    }
}
