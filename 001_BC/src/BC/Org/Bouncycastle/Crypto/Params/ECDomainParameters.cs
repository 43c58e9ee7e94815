/*
 * Wraps the Java class `bc/org/bouncycastle/crypto/params/ECDomainParameters` so managed code can
 * build and query it through JNI. Each constructor packs its arguments into a `JValue` buffer and
 * creates the Java object, then attaches the resulting handle to this wrapper. Each getter
 * forwards to the Java method of the same name and turns the returned reference into a managed
 * object or array. The static `n_*` callbacks, created lazily by the `Get*Handler` methods, carry
 * calls from Java back into the managed members so that managed overrides are used. Method and
 * field IDs are looked up once per process and cached in static fields shared by every instance.
 */
using System;

using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Math;
using BC.Org.Bouncycastle.Math.EC;

namespace BC.Org.Bouncycastle.Crypto.Params
{
    /// <summary>
    /// `DoNotGenerateAcw` stops a Java callable wrapper being generated for this type, because it
    /// binds a Java class that already exists rather than defining a new one.
    /// </summary>
    [Register("bc/org/bouncycastle/crypto/params/ECDomainParameters", DoNotGenerateAcw = true)]
    public class ECDomainParameters : Java.Lang.Object
    {
        /// <summary>
        /// Exposes the `BigInteger` constants that the Java class declares as static fields. Every
        /// access reads the field from Java again; only the field ID is kept between calls.
        /// </summary>
        public static class InterfaceConsts
        {
            /// <summary>
            /// Starts as `IntPtr.Zero`, meaning the ID has not been looked up yet; it is set on the
            /// first read of `Four`.
            /// </summary>
            static IntPtr FOUR_jfieldId;

            [Register("FOUR")]
            public static BigInteger Four
            {
                get
                {
                    // The field ID is resolved against `class_ref` only once, and later reads
                    // reuse it.
                    if (FOUR_jfieldId == IntPtr.Zero)
                        FOUR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FOUR", "Ljava/math/BigInteger;");
                    // `TransferLocalRef` hands the local reference returned by JNI to the wrapper,
                    // so the caller does not need to delete it.
                    return Java.Lang.Object.GetObject<Java.Math.BigInteger>(JNIEnv.GetStaticObjectField(class_ref, FOUR_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// `ONE`, `THREE`, `TWO` and `ZERO` below follow the same pattern as `FOUR`, each with
            /// its own cached field ID.
            /// </summary>
            static IntPtr ONE_jfieldId;

            [Register("ONE")]
            public static BigInteger One
            {
                get
                {
                    if (ONE_jfieldId == IntPtr.Zero)
                        ONE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ONE", "Ljava/math/BigInteger;");
                    return Java.Lang.Object.GetObject<Java.Math.BigInteger>(JNIEnv.GetStaticObjectField(class_ref, ONE_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr THREE_jfieldId;

            [Register("THREE")]
            public static BigInteger Three
            {
                get
                {
                    if (THREE_jfieldId == IntPtr.Zero)
                        THREE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "THREE", "Ljava/math/BigInteger;");
                    return Java.Lang.Object.GetObject<Java.Math.BigInteger>(JNIEnv.GetStaticObjectField(class_ref, THREE_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr TWO_jfieldId;

            [Register("TWO")]
            public static BigInteger Two
            {
                get
                {
                    if (TWO_jfieldId == IntPtr.Zero)
                        TWO_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TWO", "Ljava/math/BigInteger;");
                    return Java.Lang.Object.GetObject<Java.Math.BigInteger>(JNIEnv.GetStaticObjectField(class_ref, TWO_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr ZERO_jfieldId;

            [Register("ZERO")]
            public static BigInteger Zero
            {
                get
                {
                    if (ZERO_jfieldId == IntPtr.Zero)
                        ZERO_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ZERO", "Ljava/math/BigInteger;");
                    return Java.Lang.Object.GetObject<Java.Math.BigInteger>(JNIEnv.GetStaticObjectField(class_ref, ZERO_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }
        }

        /// <summary>
        /// Filled in by `JNIEnv.FindClass` through the `ref` argument, so the class lookup is done
        /// once and the cached handle is reused afterwards.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// The shared JNI class reference used by every field lookup, method lookup and constructor
        /// in this type.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("bc/org/bouncycastle/crypto/params/ECDomainParameters", ref java_class_handle);
            }
        }

        /// <summary>
        /// The Java class that the getters call non-virtually when this wrapper is a managed
        /// subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with the runtime type in each getter to choose between virtual and non-virtual
        /// dispatch.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(ECDomainParameters); }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; the `transfer` argument
        /// decides whether this wrapper takes ownership of `javaReference`.
        /// </summary>
        protected ECDomainParameters(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Cached constructor method ID for the five-argument signature that ends with a byte
        /// array.
        /// </summary>
        static IntPtr id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_arrayB;
        /// <summary>
        /// Builds the Java object from a curve, a point, two `BigInteger` values and a byte array,
        /// in the order given by the JNI signature.
        /// </summary>
        [Register(".ctor", "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECPoint;Ljava/math/BigInteger;Ljava/math/BigInteger;[B)V", "")]
        public unsafe ECDomainParameters(global::BC.Org.Bouncycastle.Math.EC.ECCurve p0, global::BC.Org.Bouncycastle.Math.EC.ECPoint p1, global::Java.Math.BigInteger p2, global::Java.Math.BigInteger p3, byte[] p4) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java peer exists for this wrapper, so the
            // constructor returns without creating another Java object.
            if (Handle != IntPtr.Zero)
                return;

            // The managed byte array is copied into a new Java array, because JNI can only pass
            // Java arrays as arguments.
            IntPtr native_p4 = JNIEnv.NewArray(p4);
            try
            {
                // The argument buffer is on the stack and lives only for this call; its slot order
                // must match the parameter order in the signature string.
                JValue* __args = stackalloc JValue[5];
                __args[0] = new JValue(p0);
                __args[1] = new JValue(p1);
                __args[2] = new JValue(p2);
                __args[3] = new JValue(p3);
                __args[4] = new JValue(native_p4);
                // For a managed subclass, the instance is created by managed type and signature,
                // so the Java object created is of the subclass's own Java type and not the base
                // class.
                if (((object)this).GetType() != typeof(ECDomainParameters))
                {
                    SetHandle(
                        JNIEnv.StartCreateInstance(((object)this).GetType(), "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECPoint;Ljava/math/BigInteger;Ljava/math/BigInteger;[B)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECPoint;Ljava/math/BigInteger;Ljava/math/BigInteger;[B)V", __args);
                    return;
                }

                // The exact-type path resolves `<init>` once and caches it in the static field.
                if (id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_arrayB == IntPtr.Zero)
                    id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_arrayB = JNIEnv.GetMethodID(class_ref, "<init>", "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECPoint;Ljava/math/BigInteger;Ljava/math/BigInteger;[B)V");
                // `SetHandle` gives this wrapper ownership of the new local reference. It must run
                // before `FinishCreateInstance`, which reads `Handle`.
                SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_arrayB, __args),
                    JniHandleOwnership.TransferLocalRef);
                // This call completes the instance creation that `StartCreateInstance` began,
                // using the same constructor ID and arguments.
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_arrayB, __args);
            }
            finally
            {
                // Runs on success and on failure alike. Any changes Java made to the array are
                // copied back into `p4`, then the temporary Java array's local reference is freed.
                // Both steps are skipped when `p4` is null.
                if (p4 != null)
                {
                    JNIEnv.CopyArray(native_p4, p4);
                    JNIEnv.DeleteLocalRef(native_p4);
                }
            }
        }

        static IntPtr id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_;
        /// <summary>
        /// The same as the five-argument constructor without the byte array. With no temporary Java
        /// array to release, it needs no `try`/`finally`.
        /// </summary>
        [Register(".ctor", "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECPoint;Ljava/math/BigInteger;Ljava/math/BigInteger;)V", "")]
        public unsafe ECDomainParameters(global::BC.Org.Bouncycastle.Math.EC.ECCurve p0, global::BC.Org.Bouncycastle.Math.EC.ECPoint p1, global::Java.Math.BigInteger p2, global::Java.Math.BigInteger p3) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            if (((object)this).GetType() != typeof(ECDomainParameters))
            {
                SetHandle(
                    JNIEnv.StartCreateInstance(((object)this).GetType(), "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECPoint;Ljava/math/BigInteger;Ljava/math/BigInteger;)V", __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECPoint;Ljava/math/BigInteger;Ljava/math/BigInteger;)V", __args);
                return;
            }

            if (id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_ == IntPtr.Zero)
                id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECPoint;Ljava/math/BigInteger;Ljava/math/BigInteger;)V");
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_, __args),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_, __args);
        }

        static IntPtr id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECPoint_Ljava_math_BigInteger_;
        /// <summary>
        /// A three-argument form: curve, point and one `BigInteger`. It follows the same creation
        /// steps as the other constructors.
        /// </summary>
        [Register(".ctor", "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECPoint;Ljava/math/BigInteger;)V", "")]
        public unsafe ECDomainParameters(global::BC.Org.Bouncycastle.Math.EC.ECCurve p0, global::BC.Org.Bouncycastle.Math.EC.ECPoint p1, global::Java.Math.BigInteger p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            if (((object)this).GetType() != typeof(ECDomainParameters))
            {
                SetHandle(
                    JNIEnv.StartCreateInstance(((object)this).GetType(), "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECPoint;Ljava/math/BigInteger;)V", __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECPoint;Ljava/math/BigInteger;)V", __args);
                return;
            }

            if (id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECPoint_Ljava_math_BigInteger_ == IntPtr.Zero)
                id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECPoint_Ljava_math_BigInteger_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECPoint;Ljava/math/BigInteger;)V");
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECPoint_Ljava_math_BigInteger_, __args),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECPoint_Ljava_math_BigInteger_, __args);
        }

        /// <summary>
        /// `cb_getCurve` holds the callback delegate once it has been created, and `id_getCurve`
        /// caches the Java method ID. The getters below use the same pair of fields.
        /// </summary>
        static Delegate cb_getCurve;
        static IntPtr id_getCurve;
#pragma warning disable 1591

        public virtual unsafe ECCurve Curve
        {
            // The third `Register` argument names `GetGetCurveHandler`, which supplies the
            // callback used when Java calls `getCurve` on a managed subclass.
            [Register("getCurve", "()Lbc/org/bouncycastle/math/ec/ECCurve;", "GetGetCurveHandler")]
            get
            {
                if (id_getCurve == IntPtr.Zero)
                    id_getCurve = JNIEnv.GetMethodID(class_ref, "getCurve", "()Lbc/org/bouncycastle/math/ec/ECCurve;");
                // An exact-type wrapper makes a normal virtual call. A subclass instead calls the
                // base Java method non-virtually, because a virtual call would go back through
                // `n_GetCurve` into the managed override and recurse when an override calls
                // `base`. In this branch the method ID is looked up on every call.
                if (((object)this).GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<Org.Bouncycastle.Math.EC.ECCurve>(JNIEnv.CallObjectMethod(Handle, id_getCurve), JniHandleOwnership.TransferLocalRef);
                else
                    return Java.Lang.Object.GetObject<Org.Bouncycastle.Math.EC.ECCurve>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCurve", "()Lbc/org/bouncycastle/math/ec/ECCurve;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The delegate is created on first request and then reused, so Java keeps calling the same
        /// wrapped function.
        /// </summary>
        static Delegate GetGetCurveHandler()
        {
            if (cb_getCurve == null)
                cb_getCurve = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCurve);
            return cb_getCurve;
        }

        /// <summary>
        /// Recovers the managed wrapper for the Java `this` without taking ownership
        /// (`DoNotTransfer`) and reads `Curve`, which may be overridden. The result is returned to
        /// Java as a local JNI handle.
        /// </summary>
        static IntPtr n_GetCurve(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<ECDomainParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Curve);
        }

        static Delegate cb_getG;
        static IntPtr id_getG;
        /// <summary>
        /// Returns the `ECPoint` from Java `getG`, using the same dispatch split and caching as
        /// `Curve`.
        /// </summary>
        [Register("getG", "()Lbc/org/bouncycastle/math/ec/ECPoint;", "GetGetGHandler")]
        public virtual unsafe ECPoint GetG()
        {
            if (id_getG == IntPtr.Zero)
                id_getG = JNIEnv.GetMethodID(class_ref, "getG", "()Lbc/org/bouncycastle/math/ec/ECPoint;");
            if (((object)this).GetType() == ThresholdType)
                return Java.Lang.Object.GetObject<Org.Bouncycastle.Math.EC.ECPoint>(JNIEnv.CallObjectMethod(Handle, id_getG), JniHandleOwnership.TransferLocalRef);
            else
                return Java.Lang.Object.GetObject<Org.Bouncycastle.Math.EC.ECPoint>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getG", "()Lbc/org/bouncycastle/math/ec/ECPoint;")), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Lazily creates and caches the callback that Java uses to reach `n_GetG`.
        /// </summary>
        static Delegate GetGetGHandler()
        {
            if (cb_getG == null)
                cb_getG = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetG);
            return cb_getG;
        }

        /// <summary>
        /// Java-to-managed entry point for `getG`; it forwards to the possibly overridden `GetG`.
        /// </summary>
        static IntPtr n_GetG(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<ECDomainParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetG());
        }

        static Delegate cb_getH;
        static IntPtr id_getH;
        /// <summary>
        /// Returns the `BigInteger` from Java `getH`.
        /// </summary>
        [Register("getH", "()Ljava/math/BigInteger;", "GetGetHHandler")]
        public virtual unsafe BigInteger GetH()
        {
            if (id_getH == IntPtr.Zero)
                id_getH = JNIEnv.GetMethodID(class_ref, "getH", "()Ljava/math/BigInteger;");
            if (((object)this).GetType() == ThresholdType)
                return Java.Lang.Object.GetObject<Java.Math.BigInteger>(JNIEnv.CallObjectMethod(Handle, id_getH), JniHandleOwnership.TransferLocalRef);
            else
                return Java.Lang.Object.GetObject<Java.Math.BigInteger>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getH", "()Ljava/math/BigInteger;")), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetGetHHandler()
        {
            if (cb_getH == null)
                cb_getH = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetH);
            return cb_getH;
        }

        /// <summary>
        /// Forwards Java `getH` calls to the managed `GetH`.
        /// </summary>
        static IntPtr n_GetH(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<ECDomainParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetH());
        }

        static Delegate cb_getN;
        static IntPtr id_getN;
        /// <summary>
        /// Returns the `BigInteger` from Java `getN`.
        /// </summary>
        [Register("getN", "()Ljava/math/BigInteger;", "GetGetNHandler")]
        public virtual unsafe BigInteger GetN()
        {
            if (id_getN == IntPtr.Zero)
                id_getN = JNIEnv.GetMethodID(class_ref, "getN", "()Ljava/math/BigInteger;");
            if (((object)this).GetType() == ThresholdType)
                return Java.Lang.Object.GetObject<Java.Math.BigInteger>(JNIEnv.CallObjectMethod(Handle, id_getN), JniHandleOwnership.TransferLocalRef);
            else
                return Java.Lang.Object.GetObject<Java.Math.BigInteger>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getN", "()Ljava/math/BigInteger;")), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetGetNHandler()
        {
            if (cb_getN == null)
                cb_getN = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetN);
            return cb_getN;
        }

        /// <summary>
        /// Forwards Java `getN` calls to the managed `GetN`.
        /// </summary>
        static IntPtr n_GetN(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<ECDomainParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetN());
        }

        static Delegate cb_getSeed;
        static IntPtr id_getSeed;
        /// <summary>
        /// Returns the byte array from Java `getSeed` as a new managed array, so changing the
        /// result does not change the Java side.
        /// </summary>
        [Register("getSeed", "()[B", "GetGetSeedHandler")]
        public virtual unsafe byte[] GetSeed()
        {
            if (id_getSeed == IntPtr.Zero)
                id_getSeed = JNIEnv.GetMethodID(class_ref, "getSeed", "()[B");
            // `GetArray` copies the Java array into a managed `byte[]` and, with
            // `TransferLocalRef`, releases the returned local reference.
            if (((object)this).GetType() == ThresholdType)
                return (byte[])JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_getSeed), JniHandleOwnership.TransferLocalRef, typeof(byte));
            else
                return (byte[])JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getSeed", "()[B")), JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        static Delegate GetGetSeedHandler()
        {
            if (cb_getSeed == null)
                cb_getSeed = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSeed);
            return cb_getSeed;
        }

        /// <summary>
        /// The managed result is copied into a new Java array, and that array's handle goes back to
        /// the Java caller.
        /// </summary>
        static IntPtr n_GetSeed(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewArray(Java.Lang.Object.GetObject<ECDomainParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetSeed());
        }
#pragma warning restore 1591
    }
}
