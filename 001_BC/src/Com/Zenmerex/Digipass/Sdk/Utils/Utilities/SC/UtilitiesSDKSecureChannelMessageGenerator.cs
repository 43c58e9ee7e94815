/*
 * Binds a Java class that turns a secure channel message into a generated response, and repeats
 * its numeric constants as C# constants. GenerateSecureChannelMessage is static: it looks up the
 * Java method ID through class_ref on first use and caches it, passes the message's Java reference
 * in a one-element argument array, and wraps the returned Java object as a response. The message
 * class writes its properties straight into its Java object, so whatever was set on the message
 * before the call is what the Java side reads. The constructor uses the same allocate, bind, then
 * construct order as the message class, but calling the static method does not need an instance.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Zenmerex.Digipass.Sdk.Utils.Utilities.SC
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']"
	[global::Android.Runtime.Register ("com/zenmerex/digipass/sdk/utils/utilities/sc/UtilitiesSDKSecureChannelMessageGenerator", DoNotGenerateAcw=true)]
	public class UtilitiesSDKSecureChannelMessageGenerator : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class's constant fields as C# const values. The compiler copies these
		/// into every caller, so they are never read from Java at run time and must match the Java
		/// values. The byte-typed constants pair with the message's sbyte properties. Message types
		/// use 0 to 4 within the declared range 0 to 63, and protocol versions range from 0 to 15.
		/// Cipher mechanisms, cipher modes and hashes are each numbered from 1 in their own
		/// sequence. For example, 2 means DES3 as a mechanism, CBC as a mode and SHA-1 as a hash,
		/// so pass each value only where its kind is expected.
		/// </summary>
		public static class InterfaceConsts {
			
			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='CIPHER_MECHANISM_AES']"
			[Register ("CIPHER_MECHANISM_AES")]
			public const sbyte CipherMechanismAes = (sbyte) 3;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='CIPHER_MECHANISM_DES']"
			[Register ("CIPHER_MECHANISM_DES")]
			public const sbyte CipherMechanismDes = (sbyte) 1;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='CIPHER_MECHANISM_DES3']"
			[Register ("CIPHER_MECHANISM_DES3")]
			public const sbyte CipherMechanismDes3 = (sbyte) 2;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='CIPHER_MODE_CBC']"
			[Register ("CIPHER_MODE_CBC")]
			public const sbyte CipherModeCbc = (sbyte) 2;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='CIPHER_MODE_CFB']"
			[Register ("CIPHER_MODE_CFB")]
			public const sbyte CipherModeCfb = (sbyte) 3;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='CIPHER_MODE_CTR']"
			[Register ("CIPHER_MODE_CTR")]
			public const sbyte CipherModeCtr = (sbyte) 4;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='CIPHER_MODE_ECB']"
			[Register ("CIPHER_MODE_ECB")]
			public const sbyte CipherModeEcb = (sbyte) 1;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='FINAL_DECODING_LENGTH']"
			[Register ("FINAL_DECODING_LENGTH")]
			public const int FinalDecodingLength = (int) 131120;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='HASH_MD5']"
			[Register ("HASH_MD5")]
			public const sbyte HashMd5 = (sbyte) 1;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='HASH_SHA_1']"
			[Register ("HASH_SHA_1")]
			public const sbyte HashSha1 = (sbyte) 2;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='HASH_SHA_256']"
			[Register ("HASH_SHA_256")]
			public const sbyte HashSha256 = (sbyte) 3;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='INITIAL_ENCODING_LENGTH']"
			[Register ("INITIAL_ENCODING_LENGTH")]
			public const int InitialEncodingLength = (int) 131120;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='LENGTH_SECURE_CHANNEL_MESSAGE_BODY_MAX']"
			[Register ("LENGTH_SECURE_CHANNEL_MESSAGE_BODY_MAX")]
			public const int LengthSecureChannelMessageBodyMax = (int) 512;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='LENGTH_SECURE_CHANNEL_MESSAGE_FOOTER']"
			[Register ("LENGTH_SECURE_CHANNEL_MESSAGE_FOOTER")]
			public const sbyte LengthSecureChannelMessageFooter = (sbyte) 8;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='LENGTH_SECURE_CHANNEL_MESSAGE_HEADER']"
			[Register ("LENGTH_SECURE_CHANNEL_MESSAGE_HEADER")]
			public const sbyte LengthSecureChannelMessageHeader = (sbyte) 15;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='LENGTH_SECURE_CHANNEL_MESSAGE_NONCE']"
			[Register ("LENGTH_SECURE_CHANNEL_MESSAGE_NONCE")]
			public const sbyte LengthSecureChannelMessageNonce = (sbyte) 8;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='LENGTH_SECURE_CHANNEL_MESSAGE_SERIAL_NUMBER']"
			[Register ("LENGTH_SECURE_CHANNEL_MESSAGE_SERIAL_NUMBER")]
			public const sbyte LengthSecureChannelMessageSerialNumber = (sbyte) 10;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='SECURE_CHANNEL_MESSAGE_TYPE_DEACTIVATION']"
			[Register ("SECURE_CHANNEL_MESSAGE_TYPE_DEACTIVATION")]
			public const sbyte SecureChannelMessageTypeDeactivation = (sbyte) 2;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='SECURE_CHANNEL_MESSAGE_TYPE_INSTANCE_ACTIVATION']"
			[Register ("SECURE_CHANNEL_MESSAGE_TYPE_INSTANCE_ACTIVATION")]
			public const sbyte SecureChannelMessageTypeInstanceActivation = (sbyte) 1;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='SECURE_CHANNEL_MESSAGE_TYPE_LICENSE_ACTIVATION']"
			[Register ("SECURE_CHANNEL_MESSAGE_TYPE_LICENSE_ACTIVATION")]
			public const sbyte SecureChannelMessageTypeLicenseActivation = (sbyte) 0;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='SECURE_CHANNEL_MESSAGE_TYPE_REQUEST']"
			[Register ("SECURE_CHANNEL_MESSAGE_TYPE_REQUEST")]
			public const sbyte SecureChannelMessageTypeRequest = (sbyte) 3;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='SECURE_CHANNEL_MESSAGE_TYPE_RESPONSE']"
			[Register ("SECURE_CHANNEL_MESSAGE_TYPE_RESPONSE")]
			public const sbyte SecureChannelMessageTypeResponse = (sbyte) 4;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='SRP_ENCRYPTION_COUNTER_LENGTH']"
			[Register ("SRP_ENCRYPTION_COUNTER_LENGTH")]
			public const int SrpEncryptionCounterLength = (int) 16;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='SRP_EPHEMERAL_KEY_MAX_LENGTH']"
			[Register ("SRP_EPHEMERAL_KEY_MAX_LENGTH")]
			public const int SrpEphemeralKeyMaxLength = (int) 512;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='SRP_EVIDENCE_MESSAGE_LENGTH']"
			[Register ("SRP_EVIDENCE_MESSAGE_LENGTH")]
			public const int SrpEvidenceMessageLength = (int) 64;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='SRP_LABEL_ENC']"
			[Register ("SRP_LABEL_ENC")]
			public const sbyte SrpLabelEnc = (sbyte) - 80;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='SRP_LABEL_MAC']"
			[Register ("SRP_LABEL_MAC")]
			public const sbyte SrpLabelMac = (sbyte) - 78;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='SRP_PASSWORD_MAX_LENGTH']"
			[Register ("SRP_PASSWORD_MAX_LENGTH")]
			public const int SrpPasswordMaxLength = (int) 64;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='SRP_PASSWORD_MIN_LENGTH']"
			[Register ("SRP_PASSWORD_MIN_LENGTH")]
			public const int SrpPasswordMinLength = (int) 4;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='SRP_PASSWORD_VERIFIER_MAX_LENGTH']"
			[Register ("SRP_PASSWORD_VERIFIER_MAX_LENGTH")]
			public const int SrpPasswordVerifierMaxLength = (int) 512;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='SRP_SALT_LENGTH']"
			[Register ("SRP_SALT_LENGTH")]
			public const int SrpSaltLength = (int) 32;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='SRP_SESSION_KEY_LENGTH']"
			[Register ("SRP_SESSION_KEY_LENGTH")]
			public const int SrpSessionKeyLength = (int) 64;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='SRP_USER_ID_MAX_LENGTH']"
			[Register ("SRP_USER_ID_MAX_LENGTH")]
			public const int SrpUserIdMaxLength = (int) 64;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='SRP_USER_ID_MIN_LENGTH']"
			[Register ("SRP_USER_ID_MIN_LENGTH")]
			public const int SrpUserIdMinLength = (int) 4;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='TYPE_IAS_LENGTH']"
			[Register ("TYPE_IAS_LENGTH")]
			public const int TypeIasLength = (int) 65536;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='TYPE_IA_INPUT_SBOX_LENGTH']"
			[Register ("TYPE_IA_INPUT_SBOX_LENGTH")]
			public const int TypeIaInputSboxLength = (int) 512;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='TYPE_IBS_LENGTH']"
			[Register ("TYPE_IBS_LENGTH")]
			public const int TypeIbsLength = (int) 65536;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='TYPE_IB_OUTPUT_SBOX_INV_LENGTH']"
			[Register ("TYPE_IB_OUTPUT_SBOX_INV_LENGTH")]
			public const int TypeIbOutputSboxInvLength = (int) 512;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='TYPE_IIIS_LENGTH']"
			[Register ("TYPE_IIIS_LENGTH")]
			public const int TypeIiisLength = (int) 147456;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='TYPE_IIS_LENGTH']"
			[Register ("TYPE_IIS_LENGTH")]
			public const int TypeIisLength = (int) 147456;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='TYPE_IV_IAS_LENGTH']"
			[Register ("TYPE_IV_IAS_LENGTH")]
			public const int TypeIvIasLength = (int) 61440;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='TYPE_IV_IBS_LENGTH']"
			[Register ("TYPE_IV_IBS_LENGTH")]
			public const int TypeIvIbsLength = (int) 61440;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='TYPE_IV_IIIS_LENGTH']"
			[Register ("TYPE_IV_IIIS_LENGTH")]
			public const int TypeIvIiisLength = (int) 110592;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='TYPE_IV_IIS_LENGTH']"
			[Register ("TYPE_IV_IIS_LENGTH")]
			public const int TypeIvIisLength = (int) 110592;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='VALUES_SECURE_CHANNEL_MESSAGE_MESSAGE_TYPE_MAX']"
			[Register ("VALUES_SECURE_CHANNEL_MESSAGE_MESSAGE_TYPE_MAX")]
			public const sbyte ValuesSecureChannelMessageMessageTypeMax = (sbyte) 63;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='VALUES_SECURE_CHANNEL_MESSAGE_MESSAGE_TYPE_MIN']"
			[Register ("VALUES_SECURE_CHANNEL_MESSAGE_MESSAGE_TYPE_MIN")]
			public const sbyte ValuesSecureChannelMessageMessageTypeMin = (sbyte) 0;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='VALUES_SECURE_CHANNEL_MESSAGE_PROTECTION_HMAC']"
			[Register ("VALUES_SECURE_CHANNEL_MESSAGE_PROTECTION_HMAC")]
			public const sbyte ValuesSecureChannelMessageProtectionHmac = (sbyte) 17;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='VALUES_SECURE_CHANNEL_MESSAGE_PROTECTION_HMAC_AESCTR']"
			[Register ("VALUES_SECURE_CHANNEL_MESSAGE_PROTECTION_HMAC_AESCTR")]
			public const sbyte ValuesSecureChannelMessageProtectionHmacAesctr = (sbyte) 1;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='VALUES_SECURE_CHANNEL_MESSAGE_PROTECTION_NONE']"
			[Register ("VALUES_SECURE_CHANNEL_MESSAGE_PROTECTION_NONE")]
			public const sbyte ValuesSecureChannelMessageProtectionNone = (sbyte) 0;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='VALUES_SECURE_CHANNEL_MESSAGE_PROTECTION_TYPE_MAX']"
			[Register ("VALUES_SECURE_CHANNEL_MESSAGE_PROTECTION_TYPE_MAX")]
			public const sbyte ValuesSecureChannelMessageProtectionTypeMax = (sbyte) 63;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='VALUES_SECURE_CHANNEL_MESSAGE_PROTECTION_TYPE_MIN']"
			[Register ("VALUES_SECURE_CHANNEL_MESSAGE_PROTECTION_TYPE_MIN")]
			public const sbyte ValuesSecureChannelMessageProtectionTypeMin = (sbyte) 0;
			
			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='VALUES_SECURE_CHANNEL_MESSAGE_PROTOCOL_VERSION_MAX']"
			[Register ("VALUES_SECURE_CHANNEL_MESSAGE_PROTOCOL_VERSION_MAX")]
			public const sbyte ValuesSecureChannelMessageProtocolVersionMax = (sbyte) 15;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/field[@name='VALUES_SECURE_CHANNEL_MESSAGE_PROTOCOL_VERSION_MIN']"
			[Register ("VALUES_SECURE_CHANNEL_MESSAGE_PROTOCOL_VERSION_MIN")]
			public const sbyte ValuesSecureChannelMessageProtocolVersionMin = (sbyte) 0;
		}

		
		/// <summary>
		/// Holds this class's resolved Java class reference, kept apart from the message class's
		/// own. The new modifier hides the base member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Resolved by its slash-separated JNI name on the first call and returned from
				// java_class_handle afterwards. The constructor and GenerateSecureChannelMessage
				// both look up their method IDs against this class, so a wrong name here breaks
				// every call.
				return JNIEnv.FindClass ("com/zenmerex/digipass/sdk/utils/utilities/sc/UtilitiesSDKSecureChannelMessageGenerator", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the bound Java class to the Java.Lang.Object base, in the same way as the
		/// message class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type that goes with that Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UtilitiesSDKSecureChannelMessageGenerator); }
		}

		/// <summary>
		/// Wraps an existing Java reference of this class, and transfer decides who owns it. The
		/// static method does not go through it, because it wraps its result as a response object
		/// instead.
		/// </summary>
		protected UtilitiesSDKSecureChannelMessageGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java no-argument constructor. Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/constructor[@name='UtilitiesSDKSecureChannelMessageGenerator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UtilitiesSDKSecureChannelMessageGenerator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this wrapper, so the
			// constructor does nothing more.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass must get its own Java class. Creating the object from GetType
				// gives the runtime the subclass's type instead of this one.
				if (GetType () != typeof (UtilitiesSDKSecureChannelMessageGenerator)) {
					// The local reference from StartCreateInstance becomes owned by this wrapper
					// through SetHandle. That binding happens before FinishCreateInstance runs the
					// Java constructor.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Looked up only once. Later instances reuse the cached ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocates the Java object and binds it to this wrapper before any Java
				// constructor code runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object just bound. The empty
				// finally block has nothing to release, because SetHandle took over the reference.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached JNI method ID for the static call, shared by all callers. Zero means it has not
		/// been looked up yet.
		/// </summary>
		static IntPtr id_generateSecureChannelMessage_Lcom_zenmerex_digipass_sdk_utils_utilities_sc_UtilitiesSDKSecureChannelMessage_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessageGenerator']/method[@name='generateSecureChannelMessage' and count(parameter)=1 and parameter[1][@type='com.zenmerex.digipass.sdk.utils.utilities.sc.UtilitiesSDKSecureChannelMessage']]"
		[Register ("generateSecureChannelMessage", "(Lcom/zenmerex/digipass/sdk/utils/utilities/sc/UtilitiesSDKSecureChannelMessage;)Lcom/zenmerex/digipass/sdk/utils/utilities/responses/UtilitiesSDKSecureChannelGenerateResponse;", "")]
		public static unsafe global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Responses.UtilitiesSDKSecureChannelGenerateResponse GenerateSecureChannelMessage (global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.SC.UtilitiesSDKSecureChannelMessage p0)
		{
			// GetStaticMethodID is used because the Java method is static. The signature string
			// takes the message class and returns the response class, and it must match the Java
			// declaration exactly or the lookup fails.
			if (id_generateSecureChannelMessage_Lcom_zenmerex_digipass_sdk_utils_utilities_sc_UtilitiesSDKSecureChannelMessage_ == IntPtr.Zero)
				id_generateSecureChannelMessage_Lcom_zenmerex_digipass_sdk_utils_utilities_sc_UtilitiesSDKSecureChannelMessage_ = JNIEnv.GetStaticMethodID (class_ref, "generateSecureChannelMessage", "(Lcom/zenmerex/digipass/sdk/utils/utilities/sc/UtilitiesSDKSecureChannelMessage;)Lcom/zenmerex/digipass/sdk/utils/utilities/responses/UtilitiesSDKSecureChannelGenerateResponse;");
			// The single argument goes in a stack-allocated JValue array. The array lives only
			// until this method returns, which is why the method is marked unsafe.
			JValue* __args = stackalloc JValue [1];
			// JValue carries p0's Java reference, not a copy of its fields. The Java side sees the
			// message exactly as its properties last set it, because those setters wrote straight
			// into the same Java object.
			__args [0] = new JValue (p0);
			// CallStaticObjectMethod runs the Java method on the class itself, with no instance,
			// and returns a local reference to the result. GetObject with TransferLocalRef wraps
			// that reference as a response and takes ownership of it, so the caller has nothing to
			// free, and a null Java result comes back as null.
			return global::Java.Lang.Object.GetObject<global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Responses.UtilitiesSDKSecureChannelGenerateResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_generateSecureChannelMessage_Lcom_zenmerex_digipass_sdk_utils_utilities_sc_UtilitiesSDKSecureChannelMessage_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
