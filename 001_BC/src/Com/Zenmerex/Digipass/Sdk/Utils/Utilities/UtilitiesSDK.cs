/*
 * Gives C# code access to the static utility methods of a Java class: hex conversion, byte-array
 * and string checks, hashing, HMAC, key derivation, symmetric encryption and decryption, random
 * bytes, and secure-channel message building and parsing. Each wrapper looks up its JNI method ID
 * on first use and caches it in a static field. It then turns the arguments into JNI values,
 * copying managed arrays and strings into new Java local references, calls the method on the class
 * reference and converts the result back. In a finally block it copies each non-null array back
 * into the caller's array and deletes the local reference. Because of that copy-back, anything the
 * Java side writes into an array argument shows up in the caller's array. The only shared state is
 * the cached class handle and the per-method IDs, all of which are filled lazily, so callers need
 * no setup call.
 */
using System;
using Android.Runtime;

namespace Com.Zenmerex.Digipass.Sdk.Utils.Utilities {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']"
	[Register ("com/zenmerex/digipass/sdk/utils/utilities/UtilitiesSDK", DoNotGenerateAcw=true)]
	public sealed class UtilitiesSDK : Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='VERSION']"
		[Register ("VERSION")]
		public const string Version = (string) "4.14.2";

		/// <summary>
		/// Holds the Java class handle. It is passed by ref to FindClass so the class found on the
		/// first read of class_ref can be stored here and reused on later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every wrapper below reads this property, both to look up its method ID and as the target
		/// of the static call. The first read therefore triggers the class lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zenmerex/digipass/sdk/utils/utilities/UtilitiesSDK", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the class handle to the Java.Lang.Object base class, which pairs it with
		/// ThresholdType when working with this wrapper's Java instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returns the managed type that pairs with ThresholdClass; both name this same class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UtilitiesSDK); }
		}
		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether this
		/// wrapper takes over the handle. This is the only constructor, and every member below is
		/// static.
		/// </summary>
		internal UtilitiesSDK (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method ID for bytesToHexa; it stays IntPtr.Zero until the first call. The
		/// wrapper sends one byte array to Java and returns the Java String converted to a managed
		/// string.
		/// </summary>
		static IntPtr id_bytesToHexa_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/method[@name='bytesToHexa' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("bytesToHexa", "([B)Ljava/lang/String;", "")]
		public static unsafe string BytesToHexa (byte[] p0)
		{
			// Looks up the method only while the cache is zero, so the name-and-signature search
			// runs once rather than on every call. In "([B)Ljava/lang/String;" the part in
			// parentheses is one byte[] and the part after is the String return type. If it does
			// not match the Java method exactly, the lookup fails.
			if (id_bytesToHexa_arrayB == IntPtr.Zero)
				id_bytesToHexa_arrayB = JNIEnv.GetStaticMethodID (class_ref, "bytesToHexa", "([B)Ljava/lang/String;");
			// Copies p0's bytes into a new Java byte array. This makes a local reference that must
			// be freed in the finally block.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// A one-slot argument buffer on the stack, matching the single parameter in the
				// signature. It only has to live until CallStaticObjectMethod returns, because the
				// call completes before this frame ends.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// TransferLocalRef lets GetString take over the returned Java string: it reads it
				// into a managed string and releases the local reference, so no separate delete is
				// needed for the result.
				var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_bytesToHexa_arrayB, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Runs even when the Java call throws. For a non-null p0, it first copies the Java
				// array back into p0 and then deletes the local reference. Reversing those two
				// steps would read from a freed reference.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached method ID for decrypt. The signature "(BB[B[B[B)..." decodes as two Java bytes
		/// followed by three byte arrays, and the method returns a UtilitiesSDKCryptoResponse
		/// object.
		/// </summary>
		static IntPtr id_decrypt_BBarrayBarrayBarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/method[@name='decrypt' and count(parameter)=5 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]'] and parameter[5][@type='byte[]']]"
		[Register ("decrypt", "(BB[B[B[B)Lcom/zenmerex/digipass/sdk/utils/utilities/UtilitiesSDKCryptoResponse;", "")]
		public static unsafe Com.Zenmerex.Digipass.Sdk.Utils.Utilities.UtilitiesSDKCryptoResponse Decrypt (sbyte p0, sbyte p1, byte[] p2, byte[] p3, byte[] p4)
		{
			if (id_decrypt_BBarrayBarrayBarrayB == IntPtr.Zero)
				id_decrypt_BBarrayBarrayBarrayB = JNIEnv.GetStaticMethodID (class_ref, "decrypt", "(BB[B[B[B)Lcom/zenmerex/digipass/sdk/utils/utilities/UtilitiesSDKCryptoResponse;");
			// Each of the three arrays gets its own Java copy. Each one is freed separately in the
			// finally block, guarded by its own null check.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			try {
				// Five slots, in the same order as the signature: the two byte values first, then
				// the three array handles.
				JValue* __args = stackalloc JValue [5];
				// Java's byte is signed, so the first two parameters are sbyte. For example, an
				// unsigned value of 176 would have to be passed as -80.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				// GetObject wraps the returned Java object in a managed UtilitiesSDKCryptoResponse
				// and takes ownership of the local reference through TransferLocalRef.
				var __rm = Java.Lang.Object.GetObject<Com.Zenmerex.Digipass.Sdk.Utils.Utilities.UtilitiesSDKCryptoResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_decrypt_BBarrayBarrayBarrayB, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Copies back all three arrays in parameter order. Any of p2, p3 or p4 may be
				// null; a null one skips only its own copy-back and delete.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				if (p4 != null) {
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
			}
		}

		/// <summary>
		/// Cached method ID for decryptAESCTRWithMasterKey. It takes two byte arrays and returns a
		/// crypto response; there are no selector bytes, unlike Decrypt.
		/// </summary>
		static IntPtr id_decryptAESCTRWithMasterKey_arrayBarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/method[@name='decryptAESCTRWithMasterKey' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("decryptAESCTRWithMasterKey", "([B[B)Lcom/zenmerex/digipass/sdk/utils/utilities/UtilitiesSDKCryptoResponse;", "")]
		public static unsafe Com.Zenmerex.Digipass.Sdk.Utils.Utilities.UtilitiesSDKCryptoResponse DecryptAESCTRWithMasterKey (byte[] p0, byte[] p1)
		{
			if (id_decryptAESCTRWithMasterKey_arrayBarrayB == IntPtr.Zero)
				id_decryptAESCTRWithMasterKey_arrayBarrayB = JNIEnv.GetStaticMethodID (class_ref, "decryptAESCTRWithMasterKey", "([B[B)Lcom/zenmerex/digipass/sdk/utils/utilities/UtilitiesSDKCryptoResponse;");
			// Both arrays are created before the try block, so the finally block can release both.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The result is wrapped the same way as in Decrypt, so callers read the output
				// from the returned response object.
				var __rm = Java.Lang.Object.GetObject<Com.Zenmerex.Digipass.Sdk.Utils.Utilities.UtilitiesSDKCryptoResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_decryptAESCTRWithMasterKey_arrayBarrayB, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Copy-back means that any bytes the Java side overwrites in p0 or p1 appear in
				// the caller's arrays after return.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Cached method ID for deriveKey. Its signature "(B[B[BII)" decodes as one byte, two byte
		/// arrays and two ints, and the result is a crypto response.
		/// </summary>
		static IntPtr id_deriveKey_BarrayBarrayBII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/method[@name='deriveKey' and count(parameter)=5 and parameter[1][@type='byte'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("deriveKey", "(B[B[BII)Lcom/zenmerex/digipass/sdk/utils/utilities/UtilitiesSDKCryptoResponse;", "")]
		public static unsafe Com.Zenmerex.Digipass.Sdk.Utils.Utilities.UtilitiesSDKCryptoResponse DeriveKey (sbyte p0, byte[] p1, byte[] p2, int p3, int p4)
		{
			if (id_deriveKey_BarrayBarrayBII == IntPtr.Zero)
				id_deriveKey_BarrayBarrayBII = JNIEnv.GetStaticMethodID (class_ref, "deriveKey", "(B[B[BII)Lcom/zenmerex/digipass/sdk/utils/utilities/UtilitiesSDKCryptoResponse;");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [5];
				// The sbyte goes into the buffer as a plain value; only the two arrays need Java
				// copies.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// The two ints are passed by value, so they need no cleanup and are not part of
				// the finally block.
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				var __rm = Java.Lang.Object.GetObject<Com.Zenmerex.Digipass.Sdk.Utils.Utilities.UtilitiesSDKCryptoResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_deriveKey_BarrayBarrayBII, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Only the two array parameters, p1 and p2, are copied back and freed.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Cached method ID for encrypt. It has the same parameter shape and return type as
		/// Decrypt, two bytes and three byte arrays, so the same marshalling steps repeat here.
		/// </summary>
		static IntPtr id_encrypt_BBarrayBarrayBarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/method[@name='encrypt' and count(parameter)=5 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]'] and parameter[5][@type='byte[]']]"
		[Register ("encrypt", "(BB[B[B[B)Lcom/zenmerex/digipass/sdk/utils/utilities/UtilitiesSDKCryptoResponse;", "")]
		public static unsafe Com.Zenmerex.Digipass.Sdk.Utils.Utilities.UtilitiesSDKCryptoResponse Encrypt (sbyte p0, sbyte p1, byte[] p2, byte[] p3, byte[] p4)
		{
			if (id_encrypt_BBarrayBarrayBarrayB == IntPtr.Zero)
				id_encrypt_BBarrayBarrayBarrayB = JNIEnv.GetStaticMethodID (class_ref, "encrypt", "(BB[B[B[B)Lcom/zenmerex/digipass/sdk/utils/utilities/UtilitiesSDKCryptoResponse;");
			// Three Java copies are made here and released in the matching three blocks of the
			// finally clause.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			try {
				JValue* __args = stackalloc JValue [5];
				// The argument order in the buffer must follow the signature exactly. JNI matches
				// arguments by position, not by name.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				// The Java method's result reaches the caller only as this wrapped response
				// object.
				var __rm = Java.Lang.Object.GetObject<Com.Zenmerex.Digipass.Sdk.Utils.Utilities.UtilitiesSDKCryptoResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_encrypt_BBarrayBarrayBarrayB, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// As in Decrypt, each array is written back into the caller's array before its
				// local reference is deleted.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				if (p4 != null) {
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
			}
		}

		/// <summary>
		/// Cached method ID for encryptAESBlock, which has 13 parameters: an MzdMatrix, nine deeply
		/// nested byte arrays, a second MzdMatrix, one more nested array and a plain byte[]. In the
		/// signature, each "[" adds one array level, so "[[[[B" is byte[][][][] and "[[[[[[B" is
		/// byte[][][][][][].
		/// </summary>
		static IntPtr id_encryptAESBlock_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_arrayarrayarrayarrayBarrayarrayarrayarrayBarrayarrayarrayarrayarrayBarrayarrayarrayarrayarrayBarrayarrayarrayarrayarrayarrayBarrayarrayarrayarrayarrayBarrayarrayarrayarrayarrayarrayBarrayarrayarrayarrayBarrayarrayarrayarrayarrayBLcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_arrayarrayarrayarrayBarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/method[@name='encryptAESBlock' and count(parameter)=13 and parameter[1][@type='com.zenmerex.digipass.sdk.utils.utilities.wbc.matrix.MzdMatrix'] and parameter[2][@type='byte[][][][]'] and parameter[3][@type='byte[][][][]'] and parameter[4][@type='byte[][][][][]'] and parameter[5][@type='byte[][][][][]'] and parameter[6][@type='byte[][][][][][]'] and parameter[7][@type='byte[][][][][]'] and parameter[8][@type='byte[][][][][][]'] and parameter[9][@type='byte[][][][]'] and parameter[10][@type='byte[][][][][]'] and parameter[11][@type='com.zenmerex.digipass.sdk.utils.utilities.wbc.matrix.MzdMatrix'] and parameter[12][@type='byte[][][][]'] and parameter[13][@type='byte[]']]"
		[Register ("encryptAESBlock", "(Lcom/zenmerex/digipass/sdk/utils/utilities/wbc/matrix/MzdMatrix;[[[[B[[[[B[[[[[B[[[[[B[[[[[[B[[[[[B[[[[[[B[[[[B[[[[[BLcom/zenmerex/digipass/sdk/utils/utilities/wbc/matrix/MzdMatrix;[[[[B[B)Lcom/zenmerex/digipass/sdk/utils/utilities/UtilitiesSDKCryptoResponse;", "")]
		public static unsafe Com.Zenmerex.Digipass.Sdk.Utils.Utilities.UtilitiesSDKCryptoResponse EncryptAESBlock (Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix p0, byte[][][][] p1, byte[][][][] p2, byte[][][][][] p3, byte[][][][][] p4, byte[][][][][][] p5, byte[][][][][] p6, byte[][][][][][] p7, byte[][][][] p8, byte[][][][][] p9, Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix p10, byte[][][][] p11, byte[] p12)
		{
			if (id_encryptAESBlock_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_arrayarrayarrayarrayBarrayarrayarrayarrayBarrayarrayarrayarrayarrayBarrayarrayarrayarrayarrayBarrayarrayarrayarrayarrayarrayBarrayarrayarrayarrayarrayBarrayarrayarrayarrayarrayarrayBarrayarrayarrayarrayBarrayarrayarrayarrayarrayBLcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_arrayarrayarrayarrayBarrayB == IntPtr.Zero)
				id_encryptAESBlock_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_arrayarrayarrayarrayBarrayarrayarrayarrayBarrayarrayarrayarrayarrayBarrayarrayarrayarrayarrayBarrayarrayarrayarrayarrayarrayBarrayarrayarrayarrayarrayBarrayarrayarrayarrayarrayarrayBarrayarrayarrayarrayBarrayarrayarrayarrayarrayBLcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_arrayarrayarrayarrayBarrayB = JNIEnv.GetStaticMethodID (class_ref, "encryptAESBlock", "(Lcom/zenmerex/digipass/sdk/utils/utilities/wbc/matrix/MzdMatrix;[[[[B[[[[B[[[[[B[[[[[B[[[[[[B[[[[[B[[[[[[B[[[[B[[[[[BLcom/zenmerex/digipass/sdk/utils/utilities/wbc/matrix/MzdMatrix;[[[[B[B)Lcom/zenmerex/digipass/sdk/utils/utilities/UtilitiesSDKCryptoResponse;");
			// The generic argument is the element type of the array being copied. p1 is
			// byte[][][][], so each of its elements is a byte[][][], and NewArray builds the
			// nested Java array level by level.
			IntPtr native_p1 = JNIEnv.NewArray<byte[][][]> (p1);
			IntPtr native_p2 = JNIEnv.NewArray<byte[][][]> (p2);
			IntPtr native_p3 = JNIEnv.NewArray<byte[][][][]> (p3);
			IntPtr native_p4 = JNIEnv.NewArray<byte[][][][]> (p4);
			IntPtr native_p5 = JNIEnv.NewArray<byte[][][][][]> (p5);
			IntPtr native_p6 = JNIEnv.NewArray<byte[][][][]> (p6);
			IntPtr native_p7 = JNIEnv.NewArray<byte[][][][][]> (p7);
			IntPtr native_p8 = JNIEnv.NewArray<byte[][][]> (p8);
			IntPtr native_p9 = JNIEnv.NewArray<byte[][][][]> (p9);
			IntPtr native_p11 = JNIEnv.NewArray<byte[][][]> (p11);
			// The final parameter is a flat byte[], so it uses the non-generic NewArray as the
			// simpler wrappers do.
			IntPtr native_p12 = JNIEnv.NewArray (p12);
			try {
				// Thirteen slots, one for each parameter, holding two object handles and eleven
				// array handles.
				JValue* __args = stackalloc JValue [13];
				// p0 is already a Java-backed object, so its handle goes straight into the buffer.
				// No copy or local reference is made for it, and it has no cleanup step.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (native_p5);
				__args [6] = new JValue (native_p6);
				__args [7] = new JValue (native_p7);
				__args [8] = new JValue (native_p8);
				__args [9] = new JValue (native_p9);
				// p10 is handled like p0, passed directly. That is why there is no native_p10.
				__args [10] = new JValue (p10);
				__args [11] = new JValue (native_p11);
				__args [12] = new JValue (native_p12);
				// Returns the same crypto response type as the other cipher wrappers.
				var __rm = Java.Lang.Object.GetObject<Com.Zenmerex.Digipass.Sdk.Utils.Utilities.UtilitiesSDKCryptoResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_encryptAESBlock_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_arrayarrayarrayarrayBarrayarrayarrayarrayBarrayarrayarrayarrayarrayBarrayarrayarrayarrayarrayBarrayarrayarrayarrayarrayarrayBarrayarrayarrayarrayarrayBarrayarrayarrayarrayarrayarrayBarrayarrayarrayarrayBarrayarrayarrayarrayarrayBLcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_arrayarrayarrayarrayBarrayB, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// The eleven blocks that follow copy every nested array back into the caller's
				// matching jagged array and then delete its local reference. A null argument skips
				// only its own block.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				if (p4 != null) {
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
				if (p5 != null) {
					JNIEnv.CopyArray (native_p5, p5);
					JNIEnv.DeleteLocalRef (native_p5);
				}
				if (p6 != null) {
					JNIEnv.CopyArray (native_p6, p6);
					JNIEnv.DeleteLocalRef (native_p6);
				}
				if (p7 != null) {
					JNIEnv.CopyArray (native_p7, p7);
					JNIEnv.DeleteLocalRef (native_p7);
				}
				if (p8 != null) {
					JNIEnv.CopyArray (native_p8, p8);
					JNIEnv.DeleteLocalRef (native_p8);
				}
				if (p9 != null) {
					JNIEnv.CopyArray (native_p9, p9);
					JNIEnv.DeleteLocalRef (native_p9);
				}
				if (p11 != null) {
					JNIEnv.CopyArray (native_p11, p11);
					JNIEnv.DeleteLocalRef (native_p11);
				}
				// The flat p12 array is restored last, after all the nested arrays.
				if (p12 != null) {
					JNIEnv.CopyArray (native_p12, p12);
					JNIEnv.DeleteLocalRef (native_p12);
				}
			}
		}

		/// <summary>
		/// Cached method ID for encryptAESCTRWithMasterKey. It has the same two-byte-array shape as
		/// DecryptAESCTRWithMasterKey.
		/// </summary>
		static IntPtr id_encryptAESCTRWithMasterKey_arrayBarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/method[@name='encryptAESCTRWithMasterKey' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("encryptAESCTRWithMasterKey", "([B[B)Lcom/zenmerex/digipass/sdk/utils/utilities/UtilitiesSDKCryptoResponse;", "")]
		public static unsafe Com.Zenmerex.Digipass.Sdk.Utils.Utilities.UtilitiesSDKCryptoResponse EncryptAESCTRWithMasterKey (byte[] p0, byte[] p1)
		{
			if (id_encryptAESCTRWithMasterKey_arrayBarrayB == IntPtr.Zero)
				id_encryptAESCTRWithMasterKey_arrayBarrayB = JNIEnv.GetStaticMethodID (class_ref, "encryptAESCTRWithMasterKey", "([B[B)Lcom/zenmerex/digipass/sdk/utils/utilities/UtilitiesSDKCryptoResponse;");
			// Both arrays are copied into Java before the call and restored after it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The output comes back wrapped in a crypto response, not in the input arrays.
				var __rm = Java.Lang.Object.GetObject<Com.Zenmerex.Digipass.Sdk.Utils.Utilities.UtilitiesSDKCryptoResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_encryptAESCTRWithMasterKey_arrayBarrayB, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Any in-place changes the Java side makes to p0 or p1 reach the caller through
				// these copies.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Cached method ID for generateRandomByteArray. It takes one int and returns a crypto
		/// response; the generated bytes are expected inside that response, not in an argument.
		/// </summary>
		static IntPtr id_generateRandomByteArray_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/method[@name='generateRandomByteArray' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("generateRandomByteArray", "(I)Lcom/zenmerex/digipass/sdk/utils/utilities/UtilitiesSDKCryptoResponse;", "")]
		public static unsafe Com.Zenmerex.Digipass.Sdk.Utils.Utilities.UtilitiesSDKCryptoResponse GenerateRandomByteArray (int p0)
		{
			if (id_generateRandomByteArray_I == IntPtr.Zero)
				id_generateRandomByteArray_I = JNIEnv.GetStaticMethodID (class_ref, "generateRandomByteArray", "(I)Lcom/zenmerex/digipass/sdk/utils/utilities/UtilitiesSDKCryptoResponse;");
			// The only argument is an int, so no Java objects are created and the method needs no
			// try/finally.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned local reference is taken over by the wrapper, so nothing is left to
			// delete here.
			var __rm = Java.Lang.Object.GetObject<Com.Zenmerex.Digipass.Sdk.Utils.Utilities.UtilitiesSDKCryptoResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_generateRandomByteArray_I, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Cached method ID for generateSecureChannelMessage. It takes a secure-channel message
		/// object and returns a UtilitiesSDKSecureChannelGenerateResponse.
		/// </summary>
		static IntPtr id_generateSecureChannelMessage_Lcom_zenmerex_digipass_sdk_utils_utilities_sc_UtilitiesSDKSecureChannelMessage_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/method[@name='generateSecureChannelMessage' and count(parameter)=1 and parameter[1][@type='com.zenmerex.digipass.sdk.utils.utilities.sc.UtilitiesSDKSecureChannelMessage']]"
		[Register ("generateSecureChannelMessage", "(Lcom/zenmerex/digipass/sdk/utils/utilities/sc/UtilitiesSDKSecureChannelMessage;)Lcom/zenmerex/digipass/sdk/utils/utilities/responses/UtilitiesSDKSecureChannelGenerateResponse;", "")]
		public static unsafe Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Responses.UtilitiesSDKSecureChannelGenerateResponse GenerateSecureChannelMessage (Com.Zenmerex.Digipass.Sdk.Utils.Utilities.SC.UtilitiesSDKSecureChannelMessage p0)
		{
			if (id_generateSecureChannelMessage_Lcom_zenmerex_digipass_sdk_utils_utilities_sc_UtilitiesSDKSecureChannelMessage_ == IntPtr.Zero)
				id_generateSecureChannelMessage_Lcom_zenmerex_digipass_sdk_utils_utilities_sc_UtilitiesSDKSecureChannelMessage_ = JNIEnv.GetStaticMethodID (class_ref, "generateSecureChannelMessage", "(Lcom/zenmerex/digipass/sdk/utils/utilities/sc/UtilitiesSDKSecureChannelMessage;)Lcom/zenmerex/digipass/sdk/utils/utilities/responses/UtilitiesSDKSecureChannelGenerateResponse;");
			JValue* __args = stackalloc JValue [1];
			// The message argument is a Java-backed object whose handle is passed directly. No
			// local reference is created, so this wrapper also skips try/finally.
			__args [0] = new JValue (p0);
			// The result type here differs from the crypto wrappers; GetObject wraps it as the
			// generate-response type named in the signature.
			var __rm = Java.Lang.Object.GetObject<Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Responses.UtilitiesSDKSecureChannelGenerateResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_generateSecureChannelMessage_Lcom_zenmerex_digipass_sdk_utils_utilities_sc_UtilitiesSDKSecureChannelMessage_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Cached method ID for hash. Its signature "(B[B)" decodes as one selector byte and one
		/// data array, returning a crypto response.
		/// </summary>
		static IntPtr id_hash_BarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/method[@name='hash' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte[]']]"
		[Register ("hash", "(B[B)Lcom/zenmerex/digipass/sdk/utils/utilities/UtilitiesSDKCryptoResponse;", "")]
		public static unsafe Com.Zenmerex.Digipass.Sdk.Utils.Utilities.UtilitiesSDKCryptoResponse Hash (sbyte p0, byte[] p1)
		{
			if (id_hash_BarrayB == IntPtr.Zero)
				id_hash_BarrayB = JNIEnv.GetStaticMethodID (class_ref, "hash", "(B[B)Lcom/zenmerex/digipass/sdk/utils/utilities/UtilitiesSDKCryptoResponse;");
			// Only the data array needs a Java copy; the selector byte is passed by value.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// The digest comes back inside the returned response object.
				var __rm = Java.Lang.Object.GetObject<Com.Zenmerex.Digipass.Sdk.Utils.Utilities.UtilitiesSDKCryptoResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_hash_BarrayB, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// p1 is copied back even though the result arrives in the response. The same
				// array-handling steps are applied to every array parameter.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Cached method ID for the one-argument hexaToBytes. It takes a Java String and returns a
		/// Java byte[] ("(Ljava/lang/String;)[B").
		/// </summary>
		static IntPtr id_hexaToBytes_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/method[@name='hexaToBytes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hexaToBytes", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] HexaToBytes (string p0)
		{
			if (id_hexaToBytes_Ljava_lang_String_ == IntPtr.Zero)
				id_hexaToBytes_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "hexaToBytes", "(Ljava/lang/String;)[B");
			// Creates a Java string from p0 as a local reference. It is deleted in the finally
			// block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// GetArray turns the returned Java byte array into a managed array of element type
				// byte, taking over the local reference. The cast is needed because GetArray
				// returns a general Array.
				var __rm = (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_hexaToBytes_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __rm;
			} finally {
				// String arguments are never copied back, because Java strings cannot be changed.
				// The local reference only needs to be freed.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached method ID for the three-argument hexaToBytes, "(Ljava/lang/String;[BI)I". It
		/// takes a string, an output array and an int, and returns an int from the Java method.
		/// </summary>
		static IntPtr id_hexaToBytes_Ljava_lang_String_arrayBI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/method[@name='hexaToBytes' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("hexaToBytes", "(Ljava/lang/String;[BI)I", "")]
		public static unsafe int HexaToBytes (string p0, byte[] p1, int p2)
		{
			if (id_hexaToBytes_Ljava_lang_String_arrayBI == IntPtr.Zero)
				id_hexaToBytes_Ljava_lang_String_arrayBI = JNIEnv.GetStaticMethodID (class_ref, "hexaToBytes", "(Ljava/lang/String;[BI)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// p1 acts as the output buffer: the Java side writes into this copy, not into the
			// managed array.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// CallStaticIntMethod returns a plain int, so there is no reference to release for
				// the result.
				var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_hexaToBytes_Ljava_lang_String_arrayBI, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// This copy-back is what delivers the converted bytes. Without it, the caller's p1
				// would stay unchanged even though the Java copy was filled.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Cached method ID for hmac. Its signature "(B[B[B)" decodes as one selector byte and two
		/// byte arrays, returning a crypto response.
		/// </summary>
		static IntPtr id_hmac_BarrayBarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/method[@name='hmac' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("hmac", "(B[B[B)Lcom/zenmerex/digipass/sdk/utils/utilities/UtilitiesSDKCryptoResponse;", "")]
		public static unsafe Com.Zenmerex.Digipass.Sdk.Utils.Utilities.UtilitiesSDKCryptoResponse Hmac (sbyte p0, byte[] p1, byte[] p2)
		{
			if (id_hmac_BarrayBarrayB == IntPtr.Zero)
				id_hmac_BarrayBarrayB = JNIEnv.GetStaticMethodID (class_ref, "hmac", "(B[B[B)Lcom/zenmerex/digipass/sdk/utils/utilities/UtilitiesSDKCryptoResponse;");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				// The selector is slot 0 and the two array handles follow in slots 1 and 2.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				var __rm = Java.Lang.Object.GetObject<Com.Zenmerex.Digipass.Sdk.Utils.Utilities.UtilitiesSDKCryptoResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_hmac_BarrayBarrayB, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Both arrays are restored into the caller's arrays and freed, each under its own
				// null check.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Cached method ID for isAlphanumeric. It takes a String and returns a Java boolean ("Z").
		/// </summary>
		static IntPtr id_isAlphanumeric_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/method[@name='isAlphanumeric' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isAlphanumeric", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsAlphanumeric (string p0)
		{
			if (id_isAlphanumeric_Ljava_lang_String_ == IntPtr.Zero)
				id_isAlphanumeric_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isAlphanumeric", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// CallStaticBooleanMethod returns the Java boolean as a managed bool directly.
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isAlphanumeric_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				// Only the string argument's local reference needs freeing.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached method ID for isDecimal; it has the same string-to-bool shape as IsAlphanumeric.
		/// </summary>
		static IntPtr id_isDecimal_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/method[@name='isDecimal' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isDecimal", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsDecimal (string p0)
		{
			if (id_isDecimal_Ljava_lang_String_ == IntPtr.Zero)
				id_isDecimal_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isDecimal", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isDecimal_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached method ID for isHexaDecimal; it has the same string-to-bool shape as
		/// IsAlphanumeric.
		/// </summary>
		static IntPtr id_isHexaDecimal_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/method[@name='isHexaDecimal' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isHexaDecimal", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsHexaDecimal (string p0)
		{
			if (id_isHexaDecimal_Ljava_lang_String_ == IntPtr.Zero)
				id_isHexaDecimal_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isHexaDecimal", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isHexaDecimal_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached method ID for the byte-array overload of isNullOrEmpty ("([B)Z"). It shares its
		/// Java name with the string overload below, but each overload keeps its own cached ID
		/// because the signatures differ.
		/// </summary>
		static IntPtr id_isNullOrEmpty_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/method[@name='isNullOrEmpty' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("isNullOrEmpty", "([B)Z", "")]
		public static unsafe bool IsNullOrEmpty (byte[] p0)
		{
			if (id_isNullOrEmpty_arrayB == IntPtr.Zero)
				id_isNullOrEmpty_arrayB = JNIEnv.GetStaticMethodID (class_ref, "isNullOrEmpty", "([B)Z");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isNullOrEmpty_arrayB, __args);
				return __rm;
			} finally {
				// A null p0 skips both the copy-back and the delete. For a non-null p0, the Java
				// copy is written back and freed as in the other array wrappers.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached method ID for the string overload of isNullOrEmpty. Overloads are told apart by
		/// the signature string passed to GetStaticMethodID, not by name.
		/// </summary>
		static IntPtr id_isNullOrEmpty_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/method[@name='isNullOrEmpty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isNullOrEmpty", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsNullOrEmpty (string p0)
		{
			if (id_isNullOrEmpty_Ljava_lang_String_ == IntPtr.Zero)
				id_isNullOrEmpty_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isNullOrEmpty", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isNullOrEmpty_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached method ID for parseSecureChannelMessage. It takes a String and returns a
		/// UtilitiesSDKSecureChannelParseResponse.
		/// </summary>
		static IntPtr id_parseSecureChannelMessage_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/method[@name='parseSecureChannelMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseSecureChannelMessage", "(Ljava/lang/String;)Lcom/zenmerex/digipass/sdk/utils/utilities/responses/UtilitiesSDKSecureChannelParseResponse;", "")]
		public static unsafe Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Responses.UtilitiesSDKSecureChannelParseResponse ParseSecureChannelMessage (string p0)
		{
			if (id_parseSecureChannelMessage_Ljava_lang_String_ == IntPtr.Zero)
				id_parseSecureChannelMessage_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "parseSecureChannelMessage", "(Ljava/lang/String;)Lcom/zenmerex/digipass/sdk/utils/utilities/responses/UtilitiesSDKSecureChannelParseResponse;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The parsed result is wrapped as the parse-response type. The input string's
				// local reference is still released in the finally block.
				var __rm = Java.Lang.Object.GetObject<Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Responses.UtilitiesSDKSecureChannelParseResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parseSecureChannelMessage_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached method ID for resetBytesArray. Its signature "([B)V" has no return value, so
		/// whatever the method does can only be seen through the array it is given.
		/// </summary>
		static IntPtr id_resetBytesArray_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/method[@name='resetBytesArray' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("resetBytesArray", "([B)V", "")]
		public static unsafe void ResetBytesArray (byte[] p0)
		{
			if (id_resetBytesArray_arrayB == IntPtr.Zero)
				id_resetBytesArray_arrayB = JNIEnv.GetStaticMethodID (class_ref, "resetBytesArray", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// CallStaticVoidMethod has no result to convert; the call exists only for its
				// effect on the Java array.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_resetBytesArray_arrayB, __args);
			} finally {
				// This copy-back is the only way this method has any effect on the caller. Any
				// change the Java side makes to the array reaches p0 only here, and if the
				// copy-back were removed the caller's array would not change.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached method ID for xsVUhL4q6C, which takes a String and returns a String
		/// ("(Ljava/lang/String;)Ljava/lang/String;").
		/// </summary>
		static IntPtr id_xsVUhL4q6C_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/method[@name='xsVUhL4q6C' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("xsVUhL4q6C", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string XsVUhL4q6C (string p0)
		{
			if (id_xsVUhL4q6C_Ljava_lang_String_ == IntPtr.Zero)
				id_xsVUhL4q6C_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "xsVUhL4q6C", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// As in BytesToHexa, GetString converts the returned Java string and releases its
				// local reference.
				var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_xsVUhL4q6C_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// The argument string's local reference is freed whether the call returned
				// normally or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/interface[@name='UtilitiesSDK.InterfaceConsts']"
		public static class InterfaceConsts {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='CIPHER_MECHANISM_AES']"
			[Register ("CIPHER_MECHANISM_AES")]
			public const sbyte CipherMechanismAes = (sbyte) 3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='CIPHER_MECHANISM_DES']"
			[Register ("CIPHER_MECHANISM_DES")]
			public const sbyte CipherMechanismDes = (sbyte) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='CIPHER_MECHANISM_DES3']"
			[Register ("CIPHER_MECHANISM_DES3")]
			public const sbyte CipherMechanismDes3 = (sbyte) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='CIPHER_MODE_CBC']"
			[Register ("CIPHER_MODE_CBC")]
			public const sbyte CipherModeCbc = (sbyte) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='CIPHER_MODE_CFB']"
			[Register ("CIPHER_MODE_CFB")]
			public const sbyte CipherModeCfb = (sbyte) 3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='CIPHER_MODE_CTR']"
			[Register ("CIPHER_MODE_CTR")]
			public const sbyte CipherModeCtr = (sbyte) 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='CIPHER_MODE_ECB']"
			[Register ("CIPHER_MODE_ECB")]
			public const sbyte CipherModeEcb = (sbyte) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='FINAL_DECODING_LENGTH']"
			[Register ("FINAL_DECODING_LENGTH")]
			public const int FinalDecodingLength = (int) 131120;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='HASH_MD5']"
			[Register ("HASH_MD5")]
			public const sbyte HashMd5 = (sbyte) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='HASH_SHA_1']"
			[Register ("HASH_SHA_1")]
			public const sbyte HashSha1 = (sbyte) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='HASH_SHA_256']"
			[Register ("HASH_SHA_256")]
			public const sbyte HashSha256 = (sbyte) 3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='INITIAL_ENCODING_LENGTH']"
			[Register ("INITIAL_ENCODING_LENGTH")]
			public const int InitialEncodingLength = (int) 131120;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='LENGTH_SECURE_CHANNEL_MESSAGE_BODY_MAX']"
			[Register ("LENGTH_SECURE_CHANNEL_MESSAGE_BODY_MAX")]
			public const int LengthSecureChannelMessageBodyMax = (int) 512;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='LENGTH_SECURE_CHANNEL_MESSAGE_FOOTER']"
			[Register ("LENGTH_SECURE_CHANNEL_MESSAGE_FOOTER")]
			public const sbyte LengthSecureChannelMessageFooter = (sbyte) 8;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='LENGTH_SECURE_CHANNEL_MESSAGE_HEADER']"
			[Register ("LENGTH_SECURE_CHANNEL_MESSAGE_HEADER")]
			public const sbyte LengthSecureChannelMessageHeader = (sbyte) 15;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='LENGTH_SECURE_CHANNEL_MESSAGE_NONCE']"
			[Register ("LENGTH_SECURE_CHANNEL_MESSAGE_NONCE")]
			public const sbyte LengthSecureChannelMessageNonce = (sbyte) 8;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='LENGTH_SECURE_CHANNEL_MESSAGE_SERIAL_NUMBER']"
			[Register ("LENGTH_SECURE_CHANNEL_MESSAGE_SERIAL_NUMBER")]
			public const sbyte LengthSecureChannelMessageSerialNumber = (sbyte) 10;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='SECURE_CHANNEL_MESSAGE_TYPE_DEACTIVATION']"
			[Register ("SECURE_CHANNEL_MESSAGE_TYPE_DEACTIVATION")]
			public const sbyte SecureChannelMessageTypeDeactivation = (sbyte) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='SECURE_CHANNEL_MESSAGE_TYPE_INSTANCE_ACTIVATION']"
			[Register ("SECURE_CHANNEL_MESSAGE_TYPE_INSTANCE_ACTIVATION")]
			public const sbyte SecureChannelMessageTypeInstanceActivation = (sbyte) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='SECURE_CHANNEL_MESSAGE_TYPE_LICENSE_ACTIVATION']"
			[Register ("SECURE_CHANNEL_MESSAGE_TYPE_LICENSE_ACTIVATION")]
			public const sbyte SecureChannelMessageTypeLicenseActivation = (sbyte) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='SECURE_CHANNEL_MESSAGE_TYPE_REQUEST']"
			[Register ("SECURE_CHANNEL_MESSAGE_TYPE_REQUEST")]
			public const sbyte SecureChannelMessageTypeRequest = (sbyte) 3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='SECURE_CHANNEL_MESSAGE_TYPE_RESPONSE']"
			[Register ("SECURE_CHANNEL_MESSAGE_TYPE_RESPONSE")]
			public const sbyte SecureChannelMessageTypeResponse = (sbyte) 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='SRP_ENCRYPTION_COUNTER_LENGTH']"
			[Register ("SRP_ENCRYPTION_COUNTER_LENGTH")]
			public const int SrpEncryptionCounterLength = (int) 16;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='SRP_EPHEMERAL_KEY_MAX_LENGTH']"
			[Register ("SRP_EPHEMERAL_KEY_MAX_LENGTH")]
			public const int SrpEphemeralKeyMaxLength = (int) 512;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='SRP_EVIDENCE_MESSAGE_LENGTH']"
			[Register ("SRP_EVIDENCE_MESSAGE_LENGTH")]
			public const int SrpEvidenceMessageLength = (int) 64;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='SRP_LABEL_ENC']"
			[Register ("SRP_LABEL_ENC")]
			public const sbyte SrpLabelEnc = (sbyte) -80;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='SRP_LABEL_MAC']"
			[Register ("SRP_LABEL_MAC")]
			public const sbyte SrpLabelMac = (sbyte) -78;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='SRP_PASSWORD_MAX_LENGTH']"
			[Register ("SRP_PASSWORD_MAX_LENGTH")]
			public const int SrpPasswordMaxLength = (int) 64;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='SRP_PASSWORD_MIN_LENGTH']"
			[Register ("SRP_PASSWORD_MIN_LENGTH")]
			public const int SrpPasswordMinLength = (int) 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='SRP_PASSWORD_VERIFIER_MAX_LENGTH']"
			[Register ("SRP_PASSWORD_VERIFIER_MAX_LENGTH")]
			public const int SrpPasswordVerifierMaxLength = (int) 512;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='SRP_SALT_LENGTH']"
			[Register ("SRP_SALT_LENGTH")]
			public const int SrpSaltLength = (int) 32;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='SRP_SESSION_KEY_LENGTH']"
			[Register ("SRP_SESSION_KEY_LENGTH")]
			public const int SrpSessionKeyLength = (int) 64;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='SRP_USER_ID_MAX_LENGTH']"
			[Register ("SRP_USER_ID_MAX_LENGTH")]
			public const int SrpUserIdMaxLength = (int) 64;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='SRP_USER_ID_MIN_LENGTH']"
			[Register ("SRP_USER_ID_MIN_LENGTH")]
			public const int SrpUserIdMinLength = (int) 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='TYPE_IAS_LENGTH']"
			[Register ("TYPE_IAS_LENGTH")]
			public const int TypeIasLength = (int) 65536;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='TYPE_IA_INPUT_SBOX_LENGTH']"
			[Register ("TYPE_IA_INPUT_SBOX_LENGTH")]
			public const int TypeIaInputSboxLength = (int) 512;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='TYPE_IBS_LENGTH']"
			[Register ("TYPE_IBS_LENGTH")]
			public const int TypeIbsLength = (int) 65536;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='TYPE_IB_OUTPUT_SBOX_INV_LENGTH']"
			[Register ("TYPE_IB_OUTPUT_SBOX_INV_LENGTH")]
			public const int TypeIbOutputSboxInvLength = (int) 512;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='TYPE_IIIS_LENGTH']"
			[Register ("TYPE_IIIS_LENGTH")]
			public const int TypeIiisLength = (int) 147456;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='TYPE_IIS_LENGTH']"
			[Register ("TYPE_IIS_LENGTH")]
			public const int TypeIisLength = (int) 147456;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='TYPE_IV_IAS_LENGTH']"
			[Register ("TYPE_IV_IAS_LENGTH")]
			public const int TypeIvIasLength = (int) 61440;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='TYPE_IV_IBS_LENGTH']"
			[Register ("TYPE_IV_IBS_LENGTH")]
			public const int TypeIvIbsLength = (int) 61440;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='TYPE_IV_IIIS_LENGTH']"
			[Register ("TYPE_IV_IIIS_LENGTH")]
			public const int TypeIvIiisLength = (int) 110592;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='TYPE_IV_IIS_LENGTH']"
			[Register ("TYPE_IV_IIS_LENGTH")]
			public const int TypeIvIisLength = (int) 110592;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='VALUES_SECURE_CHANNEL_MESSAGE_MESSAGE_TYPE_MAX']"
			[Register ("VALUES_SECURE_CHANNEL_MESSAGE_MESSAGE_TYPE_MAX")]
			public const sbyte ValuesSecureChannelMessageMessageTypeMax = (sbyte) 63;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='VALUES_SECURE_CHANNEL_MESSAGE_MESSAGE_TYPE_MIN']"
			[Register ("VALUES_SECURE_CHANNEL_MESSAGE_MESSAGE_TYPE_MIN")]
			public const sbyte ValuesSecureChannelMessageMessageTypeMin = (sbyte) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='VALUES_SECURE_CHANNEL_MESSAGE_PROTECTION_HMAC']"
			[Register ("VALUES_SECURE_CHANNEL_MESSAGE_PROTECTION_HMAC")]
			public const sbyte ValuesSecureChannelMessageProtectionHmac = (sbyte) 17;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='VALUES_SECURE_CHANNEL_MESSAGE_PROTECTION_HMAC_AESCTR']"
			[Register ("VALUES_SECURE_CHANNEL_MESSAGE_PROTECTION_HMAC_AESCTR")]
			public const sbyte ValuesSecureChannelMessageProtectionHmacAesctr = (sbyte) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='VALUES_SECURE_CHANNEL_MESSAGE_PROTECTION_NONE']"
			[Register ("VALUES_SECURE_CHANNEL_MESSAGE_PROTECTION_NONE")]
			public const sbyte ValuesSecureChannelMessageProtectionNone = (sbyte) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='VALUES_SECURE_CHANNEL_MESSAGE_PROTECTION_TYPE_MAX']"
			[Register ("VALUES_SECURE_CHANNEL_MESSAGE_PROTECTION_TYPE_MAX")]
			public const sbyte ValuesSecureChannelMessageProtectionTypeMax = (sbyte) 63;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='VALUES_SECURE_CHANNEL_MESSAGE_PROTECTION_TYPE_MIN']"
			[Register ("VALUES_SECURE_CHANNEL_MESSAGE_PROTECTION_TYPE_MIN")]
			public const sbyte ValuesSecureChannelMessageProtectionTypeMin = (sbyte) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='VALUES_SECURE_CHANNEL_MESSAGE_PROTOCOL_VERSION_MAX']"
			[Register ("VALUES_SECURE_CHANNEL_MESSAGE_PROTOCOL_VERSION_MAX")]
			public const sbyte ValuesSecureChannelMessageProtocolVersionMax = (sbyte) 15;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='UtilitiesSDK']/field[@name='VALUES_SECURE_CHANNEL_MESSAGE_PROTOCOL_VERSION_MIN']"
			[Register ("VALUES_SECURE_CHANNEL_MESSAGE_PROTOCOL_VERSION_MIN")]
			public const sbyte ValuesSecureChannelMessageProtocolVersionMin = (sbyte) 0;
		}
		
	}
}
