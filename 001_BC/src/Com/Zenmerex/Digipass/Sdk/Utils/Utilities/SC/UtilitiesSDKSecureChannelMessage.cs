/*
 * Exposes the fields of a Java secure channel message object to C# as read-write properties, so
 * setting a property writes straight into the Java instance and reading one fetches the current
 * Java value, with no managed copy kept. Each property looks up its JNI field ID through class_ref
 * on first use and keeps it in a static, then reads or writes that field on the object behind
 * Handle. String fields cross the boundary as Java string references that are released after each
 * access, while boolean and byte fields pass by value. The public constructor creates a new Java
 * object, and the protected one wraps a reference that already exists.
 */
using System;
using Android.Runtime;

namespace Com.Zenmerex.Digipass.Sdk.Utils.Utilities.SC
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessage']"
	[global::Android.Runtime.Register ("com/zenmerex/digipass/sdk/utils/utilities/sc/UtilitiesSDKSecureChannelMessage", DoNotGenerateAcw=true)]
	public class UtilitiesSDKSecureChannelMessage : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessage']/field[@name='authenticationTag']"
		[Register ("authenticationTag")]
		public unsafe string AuthenticationTag {
			// Every string property here follows this same get and set pattern; only the field
			// name and its cached ID differ.
			get {
				// The field ID is looked up on the first get or set and reused afterwards. The
				// signature string must match the Java field's declared type exactly, here
				// java.lang.String, or the lookup fails.
				if (authenticationTag_jfieldId == IntPtr.Zero)
					authenticationTag_jfieldId = JNIEnv.GetFieldID (class_ref, "authenticationTag", "Ljava/lang/String;");

				// GetObjectField returns a JNI local reference to the Java string, or zero when
				// the Java field holds null.
				IntPtr __v = JNIEnv.GetObjectField (Handle, authenticationTag_jfieldId);
				// TransferLocalRef hands that local reference to GetString, which copies the text
				// into a managed string and then deletes the reference, so no local reference is
				// left behind after the getter returns.
				return JNIEnv.GetString (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (authenticationTag_jfieldId == IntPtr.Zero)
					authenticationTag_jfieldId = JNIEnv.GetFieldID (class_ref, "authenticationTag", "Ljava/lang/String;");
				// NewString creates a Java copy of the managed text as a local reference that this
				// setter owns and must free.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// SetField stores the reference into the Java field. The Java object now
					// refers to the string itself, so the local reference is no longer needed once
					// this call returns.
					JNIEnv.SetField (Handle, authenticationTag_jfieldId, native_value);
				} finally {
					// Deleting the reference in finally frees it even if SetField throws. This
					// keeps the JNI local reference table from filling up when setters run many
					// times on one thread without returning to Java.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessage']/field[@name='body']"
		[Register ("body")]
		public unsafe string Body {
			get {
				if (body_jfieldId == IntPtr.Zero)
					body_jfieldId = JNIEnv.GetFieldID (class_ref, "body", "Ljava/lang/String;");

				IntPtr __v = JNIEnv.GetObjectField (Handle, body_jfieldId);
				return JNIEnv.GetString (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (body_jfieldId == IntPtr.Zero)
					body_jfieldId = JNIEnv.GetFieldID (class_ref, "body", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, body_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessage']/field[@name='encrypted']"
		[Register ("encrypted")]
		public unsafe bool Encrypted {
			// Boolean fields use the JNI signature Z and are read and written as plain values, so
			// there is no reference to free.
			get {
				if (encrypted_jfieldId == IntPtr.Zero)
					encrypted_jfieldId = JNIEnv.GetFieldID (class_ref, "encrypted", "Z");
				return JNIEnv.GetBooleanField (Handle, encrypted_jfieldId);
			}
			set {
				if (encrypted_jfieldId == IntPtr.Zero)
					encrypted_jfieldId = JNIEnv.GetFieldID (class_ref, "encrypted", "Z");
				try {
					JNIEnv.SetField (Handle, encrypted_jfieldId, value);
				} finally {
				}
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessage']/field[@name='messageType']"
		[Register ("messageType")]
		public unsafe sbyte MessageType {
			get {
				if (messageType_jfieldId == IntPtr.Zero)
					messageType_jfieldId = JNIEnv.GetFieldID (class_ref, "messageType", "B");
				// The Java byte field maps to C# sbyte, with a range of -128 to 127. The generator
				// class declares 0 to 63 as the message type range, but this setter stores
				// whatever value it is given.
				return JNIEnv.GetByteField (Handle, messageType_jfieldId);
			}
			set {
				if (messageType_jfieldId == IntPtr.Zero)
					messageType_jfieldId = JNIEnv.GetFieldID (class_ref, "messageType", "B");
				try {
					JNIEnv.SetField (Handle, messageType_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessage']/field[@name='nonce']"
		[Register ("nonce")]
		public unsafe string Nonce {
			get {
				if (nonce_jfieldId == IntPtr.Zero)
					nonce_jfieldId = JNIEnv.GetFieldID (class_ref, "nonce", "Ljava/lang/String;");

				IntPtr __v = JNIEnv.GetObjectField (Handle, nonce_jfieldId);
				return JNIEnv.GetString (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (nonce_jfieldId == IntPtr.Zero)
					nonce_jfieldId = JNIEnv.GetFieldID (class_ref, "nonce", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, nonce_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessage']/field[@name='protectionType']"
		[Register ("protectionType")]
		public unsafe sbyte ProtectionType {
			get {
				if (protectionType_jfieldId == IntPtr.Zero)
					protectionType_jfieldId = JNIEnv.GetFieldID (class_ref, "protectionType", "B");
				// The generator class declares 0 to 63 as the protection type range and defines
				// the values 0, 1 and 17. The value written here goes to Java as it is.
				return JNIEnv.GetByteField (Handle, protectionType_jfieldId);
			}
			set {
				if (protectionType_jfieldId == IntPtr.Zero)
					protectionType_jfieldId = JNIEnv.GetFieldID (class_ref, "protectionType", "B");
				try {
					JNIEnv.SetField (Handle, protectionType_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessage']/field[@name='protocolVersion']"
		[Register ("protocolVersion")]
		public unsafe sbyte ProtocolVersion {
			get {
				if (protocolVersion_jfieldId == IntPtr.Zero)
					protocolVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "protocolVersion", "B");
				// The generator class declares 0 to 15 as the protocol version range.
				return JNIEnv.GetByteField (Handle, protocolVersion_jfieldId);
			}
			set {
				if (protocolVersion_jfieldId == IntPtr.Zero)
					protocolVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "protocolVersion", "B");
				try {
					JNIEnv.SetField (Handle, protocolVersion_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessage']/field[@name='rawData']"
		[Register ("rawData")]
		public unsafe string RawData {
			get {
				if (rawData_jfieldId == IntPtr.Zero)
					rawData_jfieldId = JNIEnv.GetFieldID (class_ref, "rawData", "Ljava/lang/String;");

				IntPtr __v = JNIEnv.GetObjectField (Handle, rawData_jfieldId);
				// Same ownership rule as the other string getters: the local reference passes to
				// GetString and is deleted there.
				return JNIEnv.GetString (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (rawData_jfieldId == IntPtr.Zero)
					rawData_jfieldId = JNIEnv.GetFieldID (class_ref, "rawData", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, rawData_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessage']/field[@name='serialNumber']"
		[Register ("serialNumber")]
		public unsafe string SerialNumber {
			get {
				if (serialNumber_jfieldId == IntPtr.Zero)
					serialNumber_jfieldId = JNIEnv.GetFieldID (class_ref, "serialNumber", "Ljava/lang/String;");

				IntPtr __v = JNIEnv.GetObjectField (Handle, serialNumber_jfieldId);
				return JNIEnv.GetString (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (serialNumber_jfieldId == IntPtr.Zero)
					serialNumber_jfieldId = JNIEnv.GetFieldID (class_ref, "serialNumber", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, serialNumber_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached JNI field IDs, one per bound field, shared by all instances. Zero means the ID
		/// has not been looked up yet, which is why each accessor tests for IntPtr.Zero before it
		/// uses one.
		/// </summary>
		static IntPtr authenticationTag_jfieldId;
		static IntPtr body_jfieldId;
		static IntPtr encrypted_jfieldId;
		static IntPtr messageType_jfieldId;
		static IntPtr nonce_jfieldId;
		static IntPtr protectionType_jfieldId;
		static IntPtr protocolVersion_jfieldId;
		static IntPtr rawData_jfieldId;
		static IntPtr serialNumber_jfieldId;

		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it. The new modifier hides
		/// the base member of the same name, so this bound class keeps its own class reference.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass resolves the class by its slash-separated JNI name on the first call
				// and stores it in java_class_handle, then returns the stored value on later
				// calls. Every field and constructor lookup in this class goes through it.
				return JNIEnv.FindClass ("com/zenmerex/digipass/sdk/utils/utilities/sc/UtilitiesSDKSecureChannelMessage", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the bound Java class and its managed type to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UtilitiesSDKSecureChannelMessage); }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer decides whether the wrapper takes
		/// ownership of it. The runtime uses this when a Java call hands back one of these objects.
		/// </summary>
		protected UtilitiesSDKSecureChannelMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.sc']/class[@name='UtilitiesSDKSecureChannelMessage']/constructor[@name='UtilitiesSDKSecureChannelMessage' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UtilitiesSDKSecureChannelMessage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this wrapper, so a
			// second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass's own type,
				// so the runtime builds the matching Java class and not this base class.
				if (GetType () != typeof (UtilitiesSDKSecureChannelMessage)) {
					// StartCreateInstance allocates the Java object, and SetHandle binds it to
					// this wrapper and takes over the local reference. Both happen before
					// FinishCreateInstance runs the Java no-argument constructor.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor method ID is cached like the field IDs. ()V is the JNI signature
				// of a constructor that takes no arguments and returns nothing.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
