/*
 * Lets managed code call any Java block cipher that reaches it only as IBlockCipher. Each member
 * looks up and caches its method ID on first use, then calls the Java object virtually, so the
 * code of the object's own class runs. Byte arrays cross as new Java copies and are copied back
 * after the call. The static n_ handlers and their once-built delegates carry calls the other way,
 * from Java into a managed IBlockCipher.
 */
using System;
using Android.Runtime;

namespace BC.Org.Bouncycastle.Crypto
{
	/// <summary>
	/// Wraps a Java BlockCipher whose class has no binding of its own; its static handlers carry
	/// Java calls to a managed IBlockCipher.
	/// </summary>
	[global::Android.Runtime.Register ("bc/org/bouncycastle/crypto/BlockCipher", DoNotGenerateAcw=true)]
	internal class IBlockCipherInvoker : global::Java.Lang.Object, IBlockCipher {

		/// <summary>
		/// Caches the Java interface reference after the first FindClass call.
		/// </summary>
		static IntPtr java_class_ref;
		static IntPtr class_ref {
			get { return JNIEnv.FindClass ("bc/org/bouncycastle/crypto/BlockCipher", ref java_class_ref); }
		}

		/// <summary>
		/// These threshold members identify the wrapper to the Java.Lang.Object base. No call here
		/// compares against them, because every call goes virtual.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBlockCipherInvoker); }
		}

		/// <summary>
		/// The runtime wraps an existing Java reference with this constructor; transfer tells it
		/// whether it now owns that reference.
		/// </summary>
		public IBlockCipherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate cb_getAlgorithmName;
		/// <summary>
		/// Connector for getAlgorithmName, built once, through which a Java call reaches
		/// n_GetAlgorithmName.
		/// </summary>
		static Delegate GetGetAlgorithmNameHandler ()
		{
			if (cb_getAlgorithmName == null)
				cb_getAlgorithmName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlgorithmName);
			return cb_getAlgorithmName;
		}

		static IntPtr n_GetAlgorithmName (IntPtr jnienv, IntPtr native__this)
		{
			global::BC.Org.Bouncycastle.Crypto.IBlockCipher __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.IBlockCipher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed name into a Java string, whose reference becomes the
			// return value.
			return JNIEnv.NewString (__this.AlgorithmName);
		}

		static IntPtr id_getAlgorithmName;
		public unsafe string AlgorithmName {
			get {
				if (id_getAlgorithmName == IntPtr.Zero)
					id_getAlgorithmName = JNIEnv.GetMethodID (class_ref, "getAlgorithmName", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference to a Java string. TransferLocalRef
				// makes GetString convert it and then release that reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAlgorithmName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getBlockSize;
		static Delegate GetGetBlockSizeHandler ()
		{
			if (cb_getBlockSize == null)
				cb_getBlockSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBlockSize);
			return cb_getBlockSize;
		}

		static int n_GetBlockSize (IntPtr jnienv, IntPtr native__this)
		{
			global::BC.Org.Bouncycastle.Crypto.IBlockCipher __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.IBlockCipher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BlockSize;
		}

		static IntPtr id_getBlockSize;
		public unsafe int BlockSize {
			get {
				if (id_getBlockSize == IntPtr.Zero)
					id_getBlockSize = JNIEnv.GetMethodID (class_ref, "getBlockSize", "()I");
				// This is the number of bytes ProcessBlock handles per call, for example 16 for
				// AES.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getBlockSize);
			}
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
			global::BC.Org.Bouncycastle.Crypto.IBlockCipher __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.IBlockCipher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The parameters arrive as a handle and are wrapped as ICipherParameters without
			// taking ownership, whatever their Java class is.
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
			// Init must run before ProcessBlock, because the key comes in through p1 here.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_init_ZLbc_org_bouncycastle_crypto_CipherParameters_, __args);
		}

		static Delegate cb_processBlock_arrayBIarrayBI;
		static Delegate GetProcessBlock_arrayBIarrayBIHandler ()
		{
			if (cb_processBlock_arrayBIarrayBI == null)
				cb_processBlock_arrayBIarrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, int, int>) n_ProcessBlock_arrayBIarrayBI);
			return cb_processBlock_arrayBIarrayBI;
		}

		static int n_ProcessBlock_arrayBIarrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, int p3)
		{
			global::BC.Org.Bouncycastle.Crypto.IBlockCipher __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.IBlockCipher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override sees copies made by GetArray, so its output reaches Java only through
			// the copy-back below.
			int __ret = __this.ProcessBlock (p0, p1, p2, p3);
			// The managed method worked on copies; the output is written back into the Java arrays.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}

		static IntPtr id_processBlock_arrayBIarrayBI;
		public unsafe int ProcessBlock (byte[] p0, int p1, byte[] p2, int p3)
		{
			if (id_processBlock_arrayBIarrayBI == IntPtr.Zero)
				id_processBlock_arrayBIarrayBI = JNIEnv.GetMethodID (class_ref, "processBlock", "([BI[BI)I");
			// One block is read from p0 at p1 and written into p2 at p3. With a 16-byte block, p0
			// needs bytes p1 to p1+15 and p2 needs bytes p3 to p3+15. Each whole array is copied
			// to Java on every call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_processBlock_arrayBIarrayBI, __args);
			} finally {
				// The copy-back puts the Java-written block into the managed p2. Deleting the
				// local references keeps block-by-block loops from filling the JNI local reference
				// table.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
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
			global::BC.Org.Bouncycastle.Crypto.IBlockCipher __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.IBlockCipher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}

		static IntPtr id_reset;
		public unsafe void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			// Forwards to the Java object's own reset, which is chosen by its class.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_reset);
		}
	}
}
