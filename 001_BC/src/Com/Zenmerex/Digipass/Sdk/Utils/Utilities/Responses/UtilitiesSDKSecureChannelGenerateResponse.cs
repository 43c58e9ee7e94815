using System;
using Android.Runtime;

namespace Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Responses {

	/// <summary>
	/// What generateSecureChannelMessage returns: a return code and the generated message.
	/// </summary>
	[Register ("com/zenmerex/digipass/sdk/utils/utilities/responses/UtilitiesSDKSecureChannelGenerateResponse", DoNotGenerateAcw=true)]
	public sealed class UtilitiesSDKSecureChannelGenerateResponse : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zenmerex/digipass/sdk/utils/utilities/responses/UtilitiesSDKSecureChannelGenerateResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UtilitiesSDKSecureChannelGenerateResponse); }
		}

		internal UtilitiesSDKSecureChannelGenerateResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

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

		static IntPtr id_getSecureChannelMessage;
		/// <summary>
		/// The generated secure channel message; null when the call failed.
		/// </summary>
		public unsafe string SecureChannelMessage {
			[Register ("getSecureChannelMessage", "()Ljava/lang/String;", "")]
			get {
				if (id_getSecureChannelMessage == IntPtr.Zero)
					id_getSecureChannelMessage = JNIEnv.GetMethodID (class_ref, "getSecureChannelMessage", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSecureChannelMessage), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
