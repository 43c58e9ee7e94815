/*
 * Binds the Java class `bc/org/bouncycastle/crypto/params/KeyParameter`, which implements
 * `ICipherParameters` and is built from a byte array. Its constructors copy the managed bytes into
 * a temporary Java array and create the Java object from it. Afterwards they copy the array back
 * and free the temporary reference. `GetKey` returns a managed copy of the Java bytes. `n_GetKey`
 * routes Java calls back into managed code so that managed overrides are honoured.
 */
using System;
using Android.Runtime;
using Java.Interop;
using BC.Org.Bouncycastle.Crypto.Params;

namespace BC.Org.Bouncycastle.Crypto.Params
{
    [Register("bc/org/bouncycastle/crypto/params/KeyParameter", DoNotGenerateAcw = true)]
    public class KeyParameter : Java.Lang.Object, ICipherParameters
    {
        /// <summary>
        /// Cached Java class handle, filled in once by `FindClass` through `class_ref`.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("bc/org/bouncycastle/crypto/params/KeyParameter", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(KeyParameter); }
        }

        /// <summary>
        /// Wraps an existing Java object; `transfer` decides whether this wrapper takes ownership
        /// of `javaReference`.
        /// </summary>
        protected KeyParameter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        static IntPtr id_ctor_arrayB;
        [Register(".ctor", "([B)V", "")]
        public unsafe KeyParameter(byte[] p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // JNI needs a Java array, so `p0` is copied into a new one before the call.
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                if (((object)this).GetType() != typeof(KeyParameter))
                {
                    SetHandle(
                        JNIEnv.StartCreateInstance(((object)this).GetType(), "([B)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "([B)V", __args);
                    return;
                }

                if (id_ctor_arrayB == IntPtr.Zero)
                    id_ctor_arrayB = JNIEnv.GetMethodID(class_ref, "<init>", "([B)V");
                SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor_arrayB, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_arrayB, __args);
            }
            finally
            {
                // After the call, and even if it fails, Java's copy is written back into `p0` and
                // its local reference freed. Both steps are skipped for a null array.
                if (p0 != null)
                {
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        static IntPtr id_ctor_arrayBII;
        [Register(".ctor", "([BII)V", "")]
        public unsafe KeyParameter(byte[] p0, int p1, int p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(native_p0);
                __args[1] = new JValue(p1);
                __args[2] = new JValue(p2);
                if (((object)this).GetType() != typeof(KeyParameter))
                {
                    SetHandle(
                        JNIEnv.StartCreateInstance(((object)this).GetType(), "([BII)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "([BII)V", __args);
                    return;
                }

                if (id_ctor_arrayBII == IntPtr.Zero)
                    id_ctor_arrayBII = JNIEnv.GetMethodID(class_ref, "<init>", "([BII)V");
                SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor_arrayBII, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_arrayBII, __args);
            }
            finally
            {
                if (p0 != null)
                {
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        static Delegate cb_getKey;
        static IntPtr id_getKey;
#pragma warning disable 1591

        [Register("getKey", "()[B", "GetGetKeyHandler")]
        public virtual unsafe byte[] GetKey()
        {
            if (id_getKey == IntPtr.Zero)
                id_getKey = JNIEnv.GetMethodID(class_ref, "getKey", "()[B");
            // The exact type calls virtually. A subclass calls the base Java method non-virtually
            // to avoid re-entering a managed override through `n_GetKey`.
            if (((object)this).GetType() == ThresholdType)
                return (byte[])JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_getKey), JniHandleOwnership.TransferLocalRef, typeof(byte));
            else
                return (byte[])JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getKey", "()[B")), JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        static Delegate GetGetKeyHandler()
        {
            if (cb_getKey == null)
                cb_getKey = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetKey);
            return cb_getKey;
        }

        /// <summary>
        /// Calls the possibly overridden `GetKey` on the wrapper for the Java `this`, then copies
        /// the bytes into a new Java array for the caller.
        /// </summary>
        static IntPtr n_GetKey(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewArray(Java.Lang.Object.GetObject<KeyParameter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetKey());
        }
#pragma warning restore 1591
    }
}
