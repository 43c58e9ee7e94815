/*
 * Lets .NET code create a Java padded buffered block cipher around an IBlockCipher over JNI.
 * Beyond what BufferedBlockCipher already wraps, it adds only this constructor and the class
 * lookup, and its ThresholdClass and ThresholdType make inherited calls dispatch against this Java
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;
using AndroidLibrary;
using Android.Views;
using Android.Widget;
using Android.App;
using Android.Content;
using Java.Lang;
using View = Android.Views.View;

namespace BC.Org.Bouncycastle.Crypto.Paddings
{
	[global::Android.Runtime.Register ("bc/org/bouncycastle/crypto/paddings/PaddedBufferedBlockCipher", DoNotGenerateAcw=true)]
	public class PaddedBufferedBlockCipher : global::BC.Org.Bouncycastle.Crypto.BufferedBlockCipher {

		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("bc/org/bouncycastle/crypto/paddings/PaddedBufferedBlockCipher", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PaddedBufferedBlockCipher); }
		}

		/// <summary>
		/// Wraps an existing Java reference, used when Java hands one of these objects to managed
		/// code.
		/// </summary>
		protected PaddedBufferedBlockCipher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lbc_org_bouncycastle_crypto_BlockCipher_;
		[global::Android.Runtime.Register (".ctor", "(Lbc/org/bouncycastle/crypto/BlockCipher;)V", "")]
		public unsafe PaddedBufferedBlockCipher (global::BC.Org.Bouncycastle.Crypto.IBlockCipher p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The argument block is filled before the subclass check because both creation paths
			// pass it. p0 is an object reference, so no array has to be copied back or released.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass is created through its own Java type with the same constructor
			// signature.
			if (GetType () != typeof (PaddedBufferedBlockCipher)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lbc/org/bouncycastle/crypto/BlockCipher;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lbc/org/bouncycastle/crypto/BlockCipher;)V", __args);
				return;
			}

			if (id_ctor_Lbc_org_bouncycastle_crypto_BlockCipher_ == IntPtr.Zero)
				id_ctor_Lbc_org_bouncycastle_crypto_BlockCipher_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lbc/org/bouncycastle/crypto/BlockCipher;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lbc_org_bouncycastle_crypto_BlockCipher_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lbc_org_bouncycastle_crypto_BlockCipher_, __args);
		}

	}
}
