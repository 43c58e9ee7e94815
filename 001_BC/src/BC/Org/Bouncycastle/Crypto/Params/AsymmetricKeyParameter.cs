using System;
using Android.Runtime;

namespace BC.Org.Bouncycastle.Crypto.Params
{
	/// <summary>
	/// Managed peer of the Java base class of public and private keys, as returned by
	/// PublicKeyFactory; usable wherever ICipherParameters is expected.
	/// </summary>
	[global::Android.Runtime.Register ("bc/org/bouncycastle/crypto/params/AsymmetricKeyParameter", DoNotGenerateAcw=true)]
	public class AsymmetricKeyParameter : global::Java.Lang.Object, global::BC.Org.Bouncycastle.Crypto.ICipherParameters {

		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("bc/org/bouncycastle/crypto/params/AsymmetricKeyParameter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AsymmetricKeyParameter); }
		}

		protected AsymmetricKeyParameter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
