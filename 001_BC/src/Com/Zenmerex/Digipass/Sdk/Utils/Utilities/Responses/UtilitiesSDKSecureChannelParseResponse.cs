/*
 * Gives managed code read access to a Java parse result. Each getter looks up its Java method ID
 * on first use, keeps it in a static field for later calls, and invokes it on this object's
 * Handle. ReturnCode arrives as a plain int, while Message becomes a managed
 * UtilitiesSDKSecureChannelMessage peer built from the returned Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Responses {

	/// <summary>
	/// What parseSecureChannelMessage returns: a return code and the parsed message.
	/// </summary>
	[Register ("com/zenmerex/digipass/sdk/utils/utilities/responses/UtilitiesSDKSecureChannelParseResponse", DoNotGenerateAcw=true)]
	public sealed class UtilitiesSDKSecureChannelParseResponse : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		/// <summary>
		/// JNIEnv.FindClass stores the class reference in java_class_handle through ref, so the
		/// lookup by name happens once and every later access reuses it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zenmerex/digipass/sdk/utils/utilities/responses/UtilitiesSDKSecureChannelParseResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UtilitiesSDKSecureChannelParseResponse); }
		}

		internal UtilitiesSDKSecureChannelParseResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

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

		static IntPtr id_getMessage;
		/// <summary>
		/// The parsed secure channel message; null when the call failed.
		/// </summary>
		public unsafe global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.SC.UtilitiesSDKSecureChannelMessage Message {
			[Register ("getMessage", "()Lcom/zenmerex/digipass/sdk/utils/utilities/sc/UtilitiesSDKSecureChannelMessage;", "")]
			get {
				if (id_getMessage == IntPtr.Zero)
					id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Lcom/zenmerex/digipass/sdk/utils/utilities/sc/UtilitiesSDKSecureChannelMessage;");
				// TransferLocalRef hands the local reference from CallObjectMethod over to
				// GetObject, which takes ownership of it; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.SC.UtilitiesSDKSecureChannelMessage> (JNIEnv.CallObjectMethod (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
