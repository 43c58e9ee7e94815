using System;
using Android.Runtime;

namespace Com.Zenmerex.Digipass.Sdk.Utils.Utilities {

	/// <summary>
	/// What a UtilitiesSDK crypto call returns: a return code and the output bytes.
	/// </summary>
	[Register ("com/zenmerex/digipass/sdk/utils/utilities/UtilitiesSDKCryptoResponse", DoNotGenerateAcw=true)]
	public sealed class UtilitiesSDKCryptoResponse : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zenmerex/digipass/sdk/utils/utilities/UtilitiesSDKCryptoResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UtilitiesSDKCryptoResponse); }
		}

		internal UtilitiesSDKCryptoResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getReturnCode;
		/// <summary>
		/// A UtilitiesSDKReturnCodes value: SUCCESS (0) or the code of the check that failed.
		/// </summary>
		public unsafe int ReturnCode {
			[Register ("getReturnCode", "()I", "")]
			get {
				if (id_getReturnCode == IntPtr.Zero)
					id_getReturnCode = JNIEnv.GetMethodID (class_ref, "getReturnCode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getReturnCode);
			}
		}

		static IntPtr id_getOutputData;
		/// <summary>
		/// The output bytes (ciphertext, plaintext, hash, MAC, key or random bytes); null when the
		/// call failed.
		/// </summary>
		[Register ("getOutputData", "()[B", "")]
		public unsafe byte[] GetOutputData ()
		{
			if (id_getOutputData == IntPtr.Zero)
				id_getOutputData = JNIEnv.GetMethodID (class_ref, "getOutputData", "()[B");
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getOutputData), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}
