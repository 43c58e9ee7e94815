/*
 * Lets a Java CipherParameters object of any class be held as the managed ICipherParameters. The
 * wrapper only keeps the reference, since the interface declares no members.
 */
using System;
using Android.Runtime;

namespace BC.Org.Bouncycastle.Crypto
{
	/// <summary>
	/// Wraps a Java CipherParameters whose class has no binding of its own.
	/// </summary>
	[global::Android.Runtime.Register ("bc/org/bouncycastle/crypto/CipherParameters", DoNotGenerateAcw=true)]
	internal class ICipherParametersInvoker : global::Java.Lang.Object, ICipherParameters {

		static IntPtr java_class_ref;
		static IntPtr class_ref {
			get { return JNIEnv.FindClass ("bc/org/bouncycastle/crypto/CipherParameters", ref java_class_ref); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICipherParametersInvoker); }
		}

		/// <summary>
		/// Used by the runtime when a parameters object arrives from Java.
		/// </summary>
		public ICipherParametersInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
