/*
 * Lets managed code call a Java message digest known only through IDigest. Each member caches its
 * method ID on first use and calls the Java object virtually through JNI. Byte arrays are copied
 * into new Java arrays and copied back after the call. The static n_ handlers carry Java calls
 * into a managed IDigest. Callers feed bytes with either Update overload, read the result with
 * DoFinal, and use Reset to start over.
 */
using System;
using Android.Runtime;

namespace BC.Org.Bouncycastle.Crypto
{
	/// <summary>
	/// Wraps a Java Digest whose class has no binding of its own; its static handlers carry Java
	/// calls to a managed IDigest.
	/// </summary>
	[global::Android.Runtime.Register ("bc/org/bouncycastle/crypto/Digest", DoNotGenerateAcw=true)]
	internal class IDigestInvoker : global::Java.Lang.Object, IDigest {

		/// <summary>
		/// Caches the Java interface reference after the first FindClass call.
		/// </summary>
		static IntPtr java_class_ref;
		static IntPtr class_ref {
			get { return JNIEnv.FindClass ("bc/org/bouncycastle/crypto/Digest", ref java_class_ref); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDigestInvoker); }
		}

		/// <summary>
		/// The runtime wraps an existing Java digest with this constructor; transfer says whether
		/// the wrapper owns the reference.
		/// </summary>
		public IDigestInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate cb_getAlgorithmName;
		static Delegate GetGetAlgorithmNameHandler ()
		{
			if (cb_getAlgorithmName == null)
				cb_getAlgorithmName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlgorithmName);
			return cb_getAlgorithmName;
		}

		static IntPtr n_GetAlgorithmName (IntPtr jnienv, IntPtr native__this)
		{
			global::BC.Org.Bouncycastle.Crypto.IDigest __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.IDigest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed name goes back to Java as a new string reference.
			return JNIEnv.NewString (__this.AlgorithmName);
		}

		static IntPtr id_getAlgorithmName;
		public unsafe string AlgorithmName {
			get {
				if (id_getAlgorithmName == IntPtr.Zero)
					id_getAlgorithmName = JNIEnv.GetMethodID (class_ref, "getAlgorithmName", "()Ljava/lang/String;");
				// TransferLocalRef makes GetString release the local string reference once it has
				// converted it.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAlgorithmName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDigestSize;
		static Delegate GetGetDigestSizeHandler ()
		{
			if (cb_getDigestSize == null)
				cb_getDigestSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDigestSize);
			return cb_getDigestSize;
		}

		static int n_GetDigestSize (IntPtr jnienv, IntPtr native__this)
		{
			global::BC.Org.Bouncycastle.Crypto.IDigest __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.IDigest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DigestSize;
		}

		static IntPtr id_getDigestSize;
		public unsafe int DigestSize {
			get {
				if (id_getDigestSize == IntPtr.Zero)
					id_getDigestSize = JNIEnv.GetMethodID (class_ref, "getDigestSize", "()I");
				// This is the number of bytes DoFinal writes, for example 32 for SHA-256, so
				// DoFinal's p0 needs that much room from p1.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getDigestSize);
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
			global::BC.Org.Bouncycastle.Crypto.IDigest __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.IDigest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.DoFinal (p0, p1);
			// The digest written into the managed copy is written back into the Java array.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		static IntPtr id_doFinal_arrayBI;
		public unsafe int DoFinal (byte[] p0, int p1)
		{
			if (id_doFinal_arrayBI == IntPtr.Zero)
				id_doFinal_arrayBI = JNIEnv.GetMethodID (class_ref, "doFinal", "([BI)I");
			// The digest is written into this Java copy of p0, and the caller sees it only after
			// the copy-back in the finally block.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_doFinal_arrayBI, __args);
			} finally {
				// The copy-back and reference deletion run even when the Java call throws; a null
				// p0 skips both.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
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
			global::BC.Org.Bouncycastle.Crypto.IDigest __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.IDigest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			global::BC.Org.Bouncycastle.Crypto.IDigest __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.IDigest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Update (p0);
		}

		static IntPtr id_update_B;
		/// <summary>
		/// Java bytes are signed, so one byte travels as sbyte. For example, 0xFF is passed as -1
		/// and the digest sees the same eight bits.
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
			global::BC.Org.Bouncycastle.Crypto.IDigest __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.IDigest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Update (p0, p1, p2);
			// The override worked on a copy of the Java input, so anything it wrote is copied
			// back.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		static IntPtr id_update_arrayBII;
		public unsafe void Update (byte[] p0, int p1, int p2)
		{
			if (id_update_arrayBII == IntPtr.Zero)
				id_update_arrayBII = JNIEnv.GetMethodID (class_ref, "update", "([BII)V");
			// Feeds p2 bytes of p0 starting at p1. With a 10-byte p0, p1 = 2 and p2 = 5, bytes 2
			// to 6 are fed, yet the whole array is copied to Java.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_update_arrayBII, __args);
			} finally {
				// The local reference is freed on each call, so many updates in a loop do not fill
				// the local reference table.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
