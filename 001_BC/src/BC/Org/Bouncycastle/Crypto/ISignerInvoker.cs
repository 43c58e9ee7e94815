/*
 * Lets managed code use a Java signer known only through ISigner. Each member caches its method ID
 * on first use and calls the Java object virtually through JNI. Arrays go over as new Java copies,
 * and results come back as new managed arrays. The static n_ handlers with their once-built
 * delegates carry Java calls into a managed ISigner. A caller runs Init, feeds the message through
 * the Update overloads, then calls GenerateSignature or VerifySignature, and uses Reset to reuse
 * the signer.
 */
using System;
using Android.Runtime;

namespace BC.Org.Bouncycastle.Crypto
{
	/// <summary>
	/// Wraps a Java Signer whose class has no binding of its own; its static handlers carry Java
	/// calls to a managed ISigner.
	/// </summary>
	[global::Android.Runtime.Register ("bc/org/bouncycastle/crypto/Signer", DoNotGenerateAcw=true)]
	internal class ISignerInvoker : global::Java.Lang.Object, ISigner {

		/// <summary>
		/// Caches the Java interface reference after the first FindClass call.
		/// </summary>
		static IntPtr java_class_ref;
		static IntPtr class_ref {
			get { return JNIEnv.FindClass ("bc/org/bouncycastle/crypto/Signer", ref java_class_ref); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISignerInvoker); }
		}

		/// <summary>
		/// The runtime wraps an existing Java signer with this constructor; transfer says whether
		/// the wrapper owns the reference.
		/// </summary>
		public ISignerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate cb_generateSignature;
		static Delegate GetGenerateSignatureHandler ()
		{
			if (cb_generateSignature == null)
				cb_generateSignature = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GenerateSignature);
			return cb_generateSignature;
		}

		static IntPtr n_GenerateSignature (IntPtr jnienv, IntPtr native__this)
		{
			global::BC.Org.Bouncycastle.Crypto.ISigner __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.ISigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed signature is copied into a new Java array, and that array's reference
			// goes back to the Java caller as the return value.
			return JNIEnv.NewArray (__this.GenerateSignature ());
		}

		static IntPtr id_generateSignature;
		public unsafe byte[] GenerateSignature ()
		{
			if (id_generateSignature == IntPtr.Zero)
				id_generateSignature = JNIEnv.GetMethodID (class_ref, "generateSignature", "()[B");
			// The Java byte array comes back as a local reference. GetArray copies it into a new
			// managed array, and TransferLocalRef releases the reference.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_generateSignature), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_init_ZLbc_org_bouncycastle_crypto_CipherParameters_;
		static Delegate GetInit_ZLbc_org_bouncycastle_crypto_CipherParameters_Handler ()
		{
			if (cb_init_ZLbc_org_bouncycastle_crypto_CipherParameters_ == null)
				cb_init_ZLbc_org_bouncycastle_crypto_CipherParameters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_Init_ZLbc_org_bouncycastle_crypto_CipherParameters_);
			return cb_init_ZLbc_org_bouncycastle_crypto_CipherParameters_;
		}

		static void n_Init_ZLbc_org_bouncycastle_crypto_CipherParameters_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::BC.Org.Bouncycastle.Crypto.ISigner __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.ISigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The parameters arrive as a handle and are wrapped without taking ownership.
			global::BC.Org.Bouncycastle.Crypto.ICipherParameters p1 = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.ICipherParameters> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1);
		}

		static IntPtr id_init_ZLbc_org_bouncycastle_crypto_CipherParameters_;
		public unsafe void Init (bool p0, global::BC.Org.Bouncycastle.Crypto.ICipherParameters p1)
		{
			if (id_init_ZLbc_org_bouncycastle_crypto_CipherParameters_ == IntPtr.Zero)
				id_init_ZLbc_org_bouncycastle_crypto_CipherParameters_ = JNIEnv.GetMethodID (class_ref, "init", "(ZLbc/org/bouncycastle/crypto/CipherParameters;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// p0 chooses signing or verifying, and p1 supplies the key material for that role;
			// this must come before any Update.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_init_ZLbc_org_bouncycastle_crypto_CipherParameters_, __args);
		}

		static Delegate cb_reset;
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::BC.Org.Bouncycastle.Crypto.ISigner __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.ISigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}

		static IntPtr id_reset;
		public unsafe void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			// Forwards to the Java object's reset, which is chosen by its class.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_reset);
		}

		static Delegate cb_update_B;
		static Delegate GetUpdate_BHandler ()
		{
			if (cb_update_B == null)
				cb_update_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_Update_B);
			return cb_update_B;
		}

		static void n_Update_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::BC.Org.Bouncycastle.Crypto.ISigner __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.ISigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Update (p0);
		}

		static IntPtr id_update_B;
		/// <summary>
		/// One message byte travels as Java's signed byte; for example, 0x80 is passed as -128.
		/// </summary>
		public unsafe void Update (sbyte p0)
		{
			if (id_update_B == IntPtr.Zero)
				id_update_B = JNIEnv.GetMethodID (class_ref, "update", "(B)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_update_B, __args);
		}

		static Delegate cb_update_arrayBII;
		static Delegate GetUpdate_arrayBIIHandler ()
		{
			if (cb_update_arrayBII == null)
				cb_update_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_Update_arrayBII);
			return cb_update_arrayBII;
		}

		static void n_Update_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::BC.Org.Bouncycastle.Crypto.ISigner __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.ISigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Update (p0, p1, p2);
			// The override saw a copy of the Java array, so anything it wrote is copied back.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		static IntPtr id_update_arrayBII;
		public unsafe void Update (byte[] p0, int p1, int p2)
		{
			if (id_update_arrayBII == IntPtr.Zero)
				id_update_arrayBII = JNIEnv.GetMethodID (class_ref, "update", "([BII)V");
			// Feeds p2 bytes of p0 from offset p1 into the message. The whole array is copied to
			// Java on each call, so many small updates over a large array copy it each time.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_update_arrayBII, __args);
			} finally {
				// The copy-back and reference deletion run even if the Java call throws; a null p0
				// skips both.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_verifySignature_arrayB;
		static Delegate GetVerifySignature_arrayBHandler ()
		{
			if (cb_verifySignature_arrayB == null)
				cb_verifySignature_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_VerifySignature_arrayB);
			return cb_verifySignature_arrayB;
		}

		static bool n_VerifySignature_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BC.Org.Bouncycastle.Crypto.ISigner __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.ISigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The candidate signature reaches the override as a managed copy, and nothing is
			// copied back to Java here.
			return __this.VerifySignature (p0);
		}

		static IntPtr id_verifySignature_arrayB;
		public unsafe bool VerifySignature (byte[] p0)
		{
			if (id_verifySignature_arrayB == IntPtr.Zero)
				id_verifySignature_arrayB = JNIEnv.GetMethodID (class_ref, "verifySignature", "([B)Z");
			// p0 is checked against the bytes fed so far. The result is true only when the Java
			// signer accepts the signature.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_verifySignature_arrayB, __args);
			} finally {
				// The Java array is copied back into p0 and its local reference freed, also when
				// verification throws.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
