// Stand-in for Mono.Android's Java.Lang.Object (the managed peer of a Java object) and Java.Lang.Throwable (a Java exception seen from managed code).
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class Object : IJavaObject
    {
        IntPtr handle;

        // A managed class implementing a bound Java interface gets a Java-side object that calls it back.
        public Object() { handle = JNIEnv.NewPeer(this); }

        public Object(IntPtr handle, JniHandleOwnership transfer) { SetHandle(handle, transfer); }

        public IntPtr Handle => handle;

        protected virtual IntPtr ThresholdClass => IntPtr.Zero;

        protected virtual Type ThresholdType => typeof(Object);

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = transfer == JniHandleOwnership.DoNotTransfer ? JNIEnv.NewRef(value) : value;
            JNIEnv.Bind(this, handle);
        }

        public void Dispose()
        {
            JNIEnv.Unbind(this, handle);
            handle = IntPtr.Zero;
        }

        public override string ToString() => JNIEnv.Deref(handle)?.ToString() ?? base.ToString();

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            (T)JNIEnv.GetObject(handle, transfer, typeof(T));

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            GetObject<T>(handle, transfer);
    }

    public class Throwable : System.Exception
    {
        public Throwable(string javaClassName, string message, System.Exception cause = null) : base(message, cause) { JavaClassName = javaClassName; }

        // The Java class of the exception, e.g. "java/lang/IllegalArgumentException".
        public string JavaClassName { get; }
    }
}
