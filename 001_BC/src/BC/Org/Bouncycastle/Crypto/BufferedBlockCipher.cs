/*
 * Lets managed code drive a Java buffered block cipher, and lets managed subclasses override its
 * methods. Each public method caches its Java method ID, packs its arguments into stack-allocated
 * JValues and calls through JNI. Byte arrays are copied into new Java arrays and copied back after
 * the call, so bytes the Java side writes land in the caller's arrays. The static n_ handlers work
 * the other way, turning Java calls into calls on the managed object. Callers run Init first, then
 * ProcessBytes as often as needed, then DoFinal.
 */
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

		/// <summary>
		/// Holds the Java class reference after the first FindClass call, so later calls skip the
		/// lookup.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("bc/org/bouncycastle/crypto/BufferedBlockCipher", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this names the exact Java class and managed type of this
		/// binding. Each method compares the runtime type against ThresholdType to choose virtual
		/// or nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BufferedBlockCipher); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object; transfer decides
		/// whether the wrapper takes over the JNI reference.
		/// </summary>
		protected BufferedBlockCipher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_init_ZLbc_org_bouncycastle_crypto_CipherParameters_;
		/// <summary>
		/// The Register attribute on Init names this connector. When a managed subclass overrides
		/// Init, Java's init is bound to this delegate, which is built once and then reused.
		/// </summary>
		static Delegate GetInit_ZLbc_org_bouncycastle_crypto_CipherParameters_Handler ()
		{
			if (cb_init_ZLbc_org_bouncycastle_crypto_CipherParameters_ == null)
				cb_init_ZLbc_org_bouncycastle_crypto_CipherParameters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_Init_ZLbc_org_bouncycastle_crypto_CipherParameters_);
			return cb_init_ZLbc_org_bouncycastle_crypto_CipherParameters_;
		}

		static void n_Init_ZLbc_org_bouncycastle_crypto_CipherParameters_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			// DoNotTransfer is used because references passed into a native callback belong to the
			// Java call frame, so the wrapper must not release them.
			global::BC.Org.Bouncycastle.Crypto.BufferedBlockCipher __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.BufferedBlockCipher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BC.Org.Bouncycastle.Crypto.ICipherParameters p1 = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.ICipherParameters> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1);
		}

		static IntPtr id_init_ZLbc_org_bouncycastle_crypto_CipherParameters_;
		/// <summary>
		/// p0 selects encryption (true) or decryption (false); p1 carries the key and, for chaining
		/// modes, the IV.
		/// </summary>
		[Register ("init", "(ZLbc/org/bouncycastle/crypto/CipherParameters;)V", "GetInit_ZLbc_org_bouncycastle_crypto_CipherParameters_Handler")]
		public virtual unsafe void Init (bool p0, global::BC.Org.Bouncycastle.Crypto.ICipherParameters p1)
		{
			// The method ID is looked up on the first call and kept in the static field; later
			// calls reuse it.
			if (id_init_ZLbc_org_bouncycastle_crypto_CipherParameters_ == IntPtr.Zero)
				id_init_ZLbc_org_bouncycastle_crypto_CipherParameters_ = JNIEnv.GetMethodID (class_ref, "init", "(ZLbc/org/bouncycastle/crypto/CipherParameters;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// An exact BufferedBlockCipher instance calls virtually, so the Java object's own
			// class picks the code. A managed subclass calls the Java implementation nonvirtually
			// instead; a virtual call would reach the managed override again, and an override that
			// calls base would loop.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_init_ZLbc_org_bouncycastle_crypto_CipherParameters_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(ZLbc/org/bouncycastle/crypto/CipherParameters;)V"), __args);
		}

		static Delegate cb_getOutputSize_I;
		static Delegate GetGetOutputSize_IHandler ()
		{
			if (cb_getOutputSize_I == null)
				cb_getOutputSize_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetOutputSize_I);
			return cb_getOutputSize_I;
		}

		static int n_GetOutputSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::BC.Org.Bouncycastle.Crypto.BufferedBlockCipher __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.BufferedBlockCipher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetOutputSize (p0);
		}

		static IntPtr id_getOutputSize_I;
		/// <summary>
		/// The output buffer size needed for p0 more input bytes plus DoFinal.
		/// </summary>
		[Register ("getOutputSize", "(I)I", "GetGetOutputSize_IHandler")]
		public virtual unsafe int GetOutputSize (int p0)
		{
			// Size one output array with this before processing. Then pass ProcessBytes' return
			// value as DoFinal's offset, so the final bytes follow the ones already written.
			if (id_getOutputSize_I == IntPtr.Zero)
				id_getOutputSize_I = JNIEnv.GetMethodID (class_ref, "getOutputSize", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_getOutputSize_I, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOutputSize", "(I)I"), __args);
		}

		static Delegate cb_processBytes_arrayBIIarrayBI;
		static Delegate GetProcessBytes_arrayBIIarrayBIHandler ()
		{
			if (cb_processBytes_arrayBIIarrayBI == null)
				cb_processBytes_arrayBIIarrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, int, int>) n_ProcessBytes_arrayBIIarrayBI);
			return cb_processBytes_arrayBIIarrayBI;
		}

		static int n_ProcessBytes_arrayBIIarrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3, int p4)
		{
			global::BC.Org.Bouncycastle.Crypto.BufferedBlockCipher __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.BufferedBlockCipher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java arrays arrive as handles. GetArray gives the override managed copies, and
			// CopyArray afterwards writes whatever it produced back into the Java arrays.
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.ProcessBytes (p0, p1, p2, p3, p4);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			return __ret;
		}

		static IntPtr id_processBytes_arrayBIIarrayBI;
		/// <summary>
		/// Processes p2 bytes of p0 from offset p1; whole blocks go to p3 at offset p4. Returns the
		/// number of bytes written.
		/// </summary>
		[Register ("processBytes", "([BII[BI)I", "GetProcessBytes_arrayBIIarrayBIHandler")]
		public virtual unsafe int ProcessBytes (byte[] p0, int p1, int p2, byte[] p3, int p4)
		{
			// For example, with a 16-byte block and nothing buffered, 20 input bytes make at most
			// one whole block. So p3 needs 16 bytes of room from p4, the result is at most 16, and
			// the rest waits for more input or DoFinal.
			if (id_processBytes_arrayBIIarrayBI == IntPtr.Zero)
				id_processBytes_arrayBIIarrayBI = JNIEnv.GetMethodID (class_ref, "processBytes", "([BII[BI)I");
			// The Java cipher reads and writes these new Java copies, not the managed arrays.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_processBytes_arrayBIIarrayBI, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processBytes", "([BII[BI)I"), __args);
			} finally {
				// The finally block copies p3's output back even if the call throws. It also
				// deletes each local reference, so calls in a long loop do not fill the JNI local
				// reference table.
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

		static Delegate cb_doFinal_arrayBI;
		static Delegate GetDoFinal_arrayBIHandler ()
		{
			if (cb_doFinal_arrayBI == null)
				cb_doFinal_arrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_DoFinal_arrayBI);
			return cb_doFinal_arrayBI;
		}

		static int n_DoFinal_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::BC.Org.Bouncycastle.Crypto.BufferedBlockCipher __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.BufferedBlockCipher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This is the same copy-back as in n_ProcessBytes: the override's final output is
			// written into the caller's Java array.
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.DoFinal (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		static IntPtr id_doFinal_arrayBI;
		/// <summary>
		/// Processes the buffered bytes (adding or removing padding in a padded subclass) into p0
		/// at offset p1 and resets the cipher. Returns the number of bytes written.
		/// </summary>
		[Register ("doFinal", "([BI)I", "GetDoFinal_arrayBIHandler")]
		public virtual unsafe int DoFinal (byte[] p0, int p1)
		{
			if (id_doFinal_arrayBI == IntPtr.Zero)
				id_doFinal_arrayBI = JNIEnv.GetMethodID (class_ref, "doFinal", "([BI)I");
			// p0 needs room from p1 for what GetOutputSize(0) reports, because the remaining
			// buffered bytes are written there.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_doFinal_arrayBI, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doFinal", "([BI)I"), __args);
			} finally {
				// A null p0 skips both the copy-back and the reference deletion.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
