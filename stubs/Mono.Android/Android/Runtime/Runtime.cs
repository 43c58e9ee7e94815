// Stand-in for Mono.Android's Android.Runtime types that bindings use besides JNIEnv: the Register attributes,
// IJavaObject, handle ownership, JValue, JNINativeWrapper, JavaArray and InputStreamAdapter.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }
        public RegisterAttribute(string name, string signature, string connector) : this(name) { Signature = signature; Connector = connector; }
        public string Name { get; }
        public string Signature { get; }
        public string Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    // Not in Mono.Android: the binding's constant tables carry it.
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class RegisterFieldAttribute : Attribute
    {
        public RegisterFieldAttribute(string name) { }
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public enum JniHandleOwnership { DoNotTransfer, TransferLocalRef }

    // One JNI argument; the callee's signature says which member holds it.
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset(0)] internal byte z;
        [FieldOffset(0)] internal sbyte b;
        [FieldOffset(0)] internal int i;
        [FieldOffset(0)] internal long j;
        [FieldOffset(0)] internal IntPtr l;

        public JValue(bool value) : this() { z = value ? (byte)1 : (byte)0; }
        public JValue(sbyte value) : this() { b = value; }
        public JValue(int value) : this() { i = value; }
        public JValue(long value) : this() { j = value; }
        public JValue(IntPtr value) : this() { l = value; }
        public JValue(IJavaObject value) : this() { l = value == null ? IntPtr.Zero : value.Handle; }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Returns the delegate as it is, unlike Mono.Android, which wraps it so that a managed
        /// exception is caught and handed to the Java side; here the exception propagates to
        /// whoever invokes the delegate.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public class JavaArray<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => (T[])JNIEnv.GetArray(handle, transfer, typeof(T));

        public static IntPtr ToLocalJniHandle(IList<T> value) => value == null ? IntPtr.Zero : JNIEnv.NewArray(value.ToArray());
    }

    public class InputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(Stream value) =>
            value == null ? IntPtr.Zero : JNIEnv.Ref(Activator.CreateInstance(JNIEnv.ClassType(JNIEnv.FindClass("java/io/InputStream")), value));
    }
}
