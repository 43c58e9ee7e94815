using System;
using Android.Runtime;

namespace BC.Org.Bouncycastle.Crypto
{
	/// <summary>
	/// Managed peer of the Java buffered block cipher: input is buffered until a whole block can be
	/// processed, and DoFinal handles what is left. Subclasses such as PaddedBufferedBlockCipher
	/// change the final block; calls dispatch on the Java object's class.
	/// </summary>
	[global::Android.Runtime.Register ("bc/org/bouncycastle/crypto/BufferedBlockCipher", DoNotGenerateAcw=true)]
	public class BufferedBlockCipher : global::Java.Lang.Object {

		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("bc/org/bouncycastle/crypto/BufferedBlockCipher", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BufferedBlockCipher); }
		}

		protected BufferedBlockCipher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getBlockSize;
		public unsafe int BlockSize {
			[Register ("getBlockSize", "()I", "")]
			get {
				if (id_getBlockSize == IntPtr.Zero)
					id_getBlockSize = JNIEnv.GetMethodID (class_ref, "getBlockSize", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getBlockSize);
			}
		}

		static IntPtr id_getUnderlyingCipher;
		public unsafe global::BC.Org.Bouncycastle.Crypto.IBlockCipher UnderlyingCipher {
			[Register ("getUnderlyingCipher", "()Lbc/org/bouncycastle/crypto/BlockCipher;", "")]
			get {
				if (id_getUnderlyingCipher == IntPtr.Zero)
					id_getUnderlyingCipher = JNIEnv.GetMethodID (class_ref, "getUnderlyingCipher", "()Lbc/org/bouncycastle/crypto/BlockCipher;");
				return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.IBlockCipher> (JNIEnv.CallObjectMethod (Handle, id_getUnderlyingCipher), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_init_ZLbc_org_bouncycastle_crypto_CipherParameters_;
		/// <summary>
		/// p0 selects encryption (true) or decryption (false); p1 carries the key and, for chaining
		/// modes, the IV.
		/// </summary>
		[Register ("init", "(ZLbc/org/bouncycastle/crypto/CipherParameters;)V", "")]
		public unsafe void Init (bool p0, global::BC.Org.Bouncycastle.Crypto.ICipherParameters p1)
		{
			if (id_init_ZLbc_org_bouncycastle_crypto_CipherParameters_ == IntPtr.Zero)
				id_init_ZLbc_org_bouncycastle_crypto_CipherParameters_ = JNIEnv.GetMethodID (class_ref, "init", "(ZLbc/org/bouncycastle/crypto/CipherParameters;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_init_ZLbc_org_bouncycastle_crypto_CipherParameters_, __args);
		}

		static IntPtr id_getOutputSize_I;
		/// <summary>
		/// The output buffer size needed for p0 more input bytes plus DoFinal.
		/// </summary>
		[Register ("getOutputSize", "(I)I", "")]
		public unsafe int GetOutputSize (int p0)
		{
			if (id_getOutputSize_I == IntPtr.Zero)
				id_getOutputSize_I = JNIEnv.GetMethodID (class_ref, "getOutputSize", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod (Handle, id_getOutputSize_I, __args);
		}

		static IntPtr id_getUpdateOutputSize_I;
		/// <summary>
		/// The output buffer size needed for ProcessBytes with p0 input bytes.
		/// </summary>
		[Register ("getUpdateOutputSize", "(I)I", "")]
		public unsafe int GetUpdateOutputSize (int p0)
		{
			if (id_getUpdateOutputSize_I == IntPtr.Zero)
				id_getUpdateOutputSize_I = JNIEnv.GetMethodID (class_ref, "getUpdateOutputSize", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod (Handle, id_getUpdateOutputSize_I, __args);
		}

		static IntPtr id_processByte_BarrayBI;
		/// <summary>
		/// Buffers one byte; output, if a block completes, goes to p1 at offset p2. Returns the
		/// number of bytes written.
		/// </summary>
		[Register ("processByte", "(B[BI)I", "")]
		public unsafe int ProcessByte (sbyte p0, byte[] p1, int p2)
		{
			if (id_processByte_BarrayBI == IntPtr.Zero)
				id_processByte_BarrayBI = JNIEnv.GetMethodID (class_ref, "processByte", "(B[BI)I");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				return JNIEnv.CallIntMethod (Handle, id_processByte_BarrayBI, __args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		static IntPtr id_processBytes_arrayBIIarrayBI;
		/// <summary>
		/// Processes p2 bytes of p0 from offset p1; whole blocks go to p3 at offset p4. Returns the
		/// number of bytes written.
		/// </summary>
		[Register ("processBytes", "([BII[BI)I", "")]
		public unsafe int ProcessBytes (byte[] p0, int p1, int p2, byte[] p3, int p4)
		{
			if (id_processBytes_arrayBIIarrayBI == IntPtr.Zero)
				id_processBytes_arrayBIIarrayBI = JNIEnv.GetMethodID (class_ref, "processBytes", "([BII[BI)I");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				return JNIEnv.CallIntMethod (Handle, id_processBytes_arrayBIIarrayBI, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}

		static IntPtr id_doFinal_arrayBI;
		/// <summary>
		/// Processes the buffered bytes (adding or removing padding in a padded subclass) into p0
		/// at offset p1 and resets the cipher. Returns the number of bytes written.
		/// </summary>
		[Register ("doFinal", "([BI)I", "")]
		public unsafe int DoFinal (byte[] p0, int p1)
		{
			if (id_doFinal_arrayBI == IntPtr.Zero)
				id_doFinal_arrayBI = JNIEnv.GetMethodID (class_ref, "doFinal", "([BI)I");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				return JNIEnv.CallIntMethod (Handle, id_doFinal_arrayBI, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static IntPtr id_reset;
		[Register ("reset", "()V", "")]
		public unsafe void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			JNIEnv.CallVoidMethod (Handle, id_reset);
		}
	}
}
