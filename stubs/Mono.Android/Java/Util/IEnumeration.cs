// Stand-in for Mono.Android's binding of java.util.Enumeration and its invoker.
using System;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Enumeration", "", "Java.Util.IEnumerationInvoker")]
    public interface IEnumeration : IJavaObject
    {
        bool HasMoreElements {
            [Register("hasMoreElements", "()Z", "")]
            get;
        }

        [Register("nextElement", "()Ljava/lang/Object;", "")]
        Java.Lang.Object NextElement();
    }

    [Register("java/util/Enumeration", DoNotGenerateAcw = true)]
    internal class IEnumerationInvoker : Java.Lang.Object, IEnumeration
    {
        static IntPtr java_class_handle;
        static IntPtr class_ref => JNIEnv.FindClass("java/util/Enumeration", ref java_class_handle);

        public IEnumerationInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public bool HasMoreElements => JNIEnv.CallBooleanMethod(Handle, JNIEnv.GetMethodID(class_ref, "hasMoreElements", "()Z"));

        public Java.Lang.Object NextElement() =>
            GetObject<Java.Lang.Object>(JNIEnv.CallObjectMethod(Handle, JNIEnv.GetMethodID(class_ref, "nextElement", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
    }
}
