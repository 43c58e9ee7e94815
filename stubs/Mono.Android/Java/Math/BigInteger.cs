// Stand-in for Mono.Android's binding of java.math.BigInteger: made from a string and read back as a string.
using System;
using Android.Runtime;

namespace Java.Math
{
    [Register("java/math/BigInteger", DoNotGenerateAcw = true)]
    public class BigInteger : Java.Lang.Object
    {
        static IntPtr java_class_handle;
        internal static IntPtr class_ref => JNIEnv.FindClass("java/math/BigInteger", ref java_class_handle);

        protected BigInteger(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe BigInteger(string val) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            IntPtr native_val = JNIEnv.NewString(val);
            try {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_val);
                SetHandle(JNIEnv.StartCreateInstance(class_ref, JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/lang/String;)V"), __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(native_val);
            }
        }

        [Register(".ctor", "(Ljava/lang/String;I)V", "")]
        public unsafe BigInteger(string val, int radix) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            IntPtr native_val = JNIEnv.NewString(val);
            try {
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_val);
                __args[1] = new JValue(radix);
                SetHandle(JNIEnv.StartCreateInstance(class_ref, JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/lang/String;I)V"), __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(native_val);
            }
        }

        [Register("toString", "()Ljava/lang/String;", "")]
        public override string ToString() =>
            JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, JNIEnv.GetMethodID(class_ref, "toString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);

        [Register("toString", "(I)Ljava/lang/String;", "")]
        public unsafe string ToString(int radix)
        {
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(radix);
            return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, JNIEnv.GetMethodID(class_ref, "toString", "(I)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
        }
    }
}
