// Stand-in for Mono.Android's binding of java.security.SecureRandom: made with its default constructor.
using System;
using Android.Runtime;

namespace Java.Security
{
    [Register("java/security/SecureRandom", DoNotGenerateAcw = true)]
    public class SecureRandom : Java.Lang.Object
    {
        static IntPtr java_class_handle;
        internal static IntPtr class_ref => JNIEnv.FindClass("java/security/SecureRandom", ref java_class_handle);

        protected SecureRandom(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register(".ctor", "()V", "")]
        public SecureRandom() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            SetHandle(JNIEnv.StartCreateInstance(class_ref, JNIEnv.GetMethodID(class_ref, "<init>", "()V")), JniHandleOwnership.TransferLocalRef);
        }
    }
}
