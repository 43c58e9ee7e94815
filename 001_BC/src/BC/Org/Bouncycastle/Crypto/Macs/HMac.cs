/*
 * Wraps a Java MAC class for .NET through JNI. The constructor creates the Java object around a
 * digest, and the members forward init, both update overloads, doFinal, reset and three getters to
 * Java. Each member keeps its method ID in a static field filled on first use. Each member also
 * has a static n_ callback and a cached delegate through which Java reaches managed overrides.
 * Byte arrays cross the boundary as copies: each call makes a fresh Java array and copies its
 * contents back into the managed array afterwards, and the callbacks do the reverse.
 */
using System;
using System.Runtime;
using Android.Runtime;
using Java.Interop;

namespace BC.Org.Bouncycastle.Crypto.Macs;

[global::Android.Runtime.Register ("bc/org/bouncycastle/crypto/macs/HMac", DoNotGenerateAcw=true)]
public class HMac : global::Java.Lang.Object {

	internal static IntPtr java_class_handle;
	/// <summary>
	/// FindClass resolves the Java class on first use and caches it in java_class_handle for every
	/// later call.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("bc/org/bouncycastle/crypto/macs/HMac", ref java_class_handle);
		}
	}

	/// <summary>
	/// ThresholdClass and ThresholdType let each member tell whether it runs on this exact type or
	/// on a managed subclass, which decides between virtual and nonvirtual JNI calls.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (HMac); }
	}

	/// <summary>
	/// Wraps an existing Java reference; transfer decides whether the wrapper owns it.
	/// </summary>
	protected HMac (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	static IntPtr id_ctor_Lbc_org_bouncycastle_crypto_Digest_;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='bc.org.bouncycastle.crypto.macs']/class[@name='HMac']/constructor[@name='HMac' and count(parameter)=1 and parameter[1][@type='bc.org.bouncycastle.crypto.Digest']]"
	[Register (".ctor", "(Lbc/org/bouncycastle/crypto/Digest;)V", "")]
	public unsafe HMac (global::BC.Org.Bouncycastle.Crypto.IDigest? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		// The digest argument is passed as its Java reference in a one-element argument block.
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		// A managed subclass is created from its own registered Java type with the same
		// constructor signature; SetHandle takes the new local reference before
		// FinishCreateInstance runs the Java constructor.
		if (GetType () != typeof (HMac)) {
			SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(Lbc/org/bouncycastle/crypto/Digest;)V", __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "(Lbc/org/bouncycastle/crypto/Digest;)V", __args);
			return;
		}
		// Direct construction: the constructor ID is looked up once and reused.
		if (id_ctor_Lbc_org_bouncycastle_crypto_Digest_ == IntPtr.Zero)
			id_ctor_Lbc_org_bouncycastle_crypto_Digest_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lbc/org/bouncycastle/crypto/Digest;)V");
		SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor_Lbc_org_bouncycastle_crypto_Digest_, __args),
				JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lbc_org_bouncycastle_crypto_Digest_, __args);
	}

	/// <summary>
	/// Cached callback delegate; the static field keeps it alive for as long as Java may invoke it.
	/// </summary>
	static Delegate? cb_getAlgorithmName;
#pragma warning disable 0169
	static Delegate GetGetAlgorithmNameHandler ()
	{
		if (cb_getAlgorithmName == null)
			cb_getAlgorithmName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlgorithmName);
		return cb_getAlgorithmName;
	}

	/// <summary>
	/// Turns the managed AlgorithmName into a new Java string and returns that local reference to
	/// the Java caller.
	/// </summary>
	static IntPtr n_GetAlgorithmName (IntPtr jnienv, IntPtr native__this)
	{
		var __this = GetObject<global::BC.Org.Bouncycastle.Crypto.Macs.HMac> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.AlgorithmName);
	}
#pragma warning restore 0169

	static IntPtr id_getAlgorithmName;
	public virtual unsafe string? AlgorithmName {
		// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.crypto.macs']/class[@name='HMac']/method[@name='getAlgorithmName' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getAlgorithmName", "()Ljava/lang/String;", "GetGetAlgorithmNameHandler")]
		get {
			if (id_getAlgorithmName == IntPtr.Zero)
				id_getAlgorithmName = JNIEnv.GetMethodID (class_ref, "getAlgorithmName", "()Ljava/lang/String;");
			// For this exact type the call is virtual. For a subclass it is a nonvirtual call to
			// this class's Java getter, so a managed override that reads the base value does not
			// loop back into itself through the callback. GetString converts the Java string and
			// releases the local reference.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAlgorithmName), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlgorithmName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_getMacSize;
#pragma warning disable 0169
	static Delegate GetGetMacSizeHandler ()
	{
		if (cb_getMacSize == null)
			cb_getMacSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMacSize);
		return cb_getMacSize;
	}

	/// <summary>
	/// An int needs no conversion, so the managed MacSize goes straight back to Java.
	/// </summary>
	static int n_GetMacSize (IntPtr jnienv, IntPtr native__this)
	{
		var __this = GetObject<global::BC.Org.Bouncycastle.Crypto.Macs.HMac> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.MacSize;
	}
#pragma warning restore 0169

	static IntPtr id_getMacSize;
	public virtual unsafe int MacSize {
		// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.crypto.macs']/class[@name='HMac']/method[@name='getMacSize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getMacSize", "()I", "GetGetMacSizeHandler")]
		get {
			if (id_getMacSize == IntPtr.Zero)
				id_getMacSize = JNIEnv.GetMethodID (class_ref, "getMacSize", "()I");
			// Same dispatch rule as the other members; the subclass path looks the method ID up
			// again on each call instead of using the cached one.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getMacSize);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMacSize", "()I"));
		}
	}

	static Delegate? cb_getUnderlyingDigest;
#pragma warning disable 0169
	static Delegate GetGetUnderlyingDigestHandler ()
	{
		if (cb_getUnderlyingDigest == null)
			cb_getUnderlyingDigest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUnderlyingDigest);
		return cb_getUnderlyingDigest;
	}

	static IntPtr n_GetUnderlyingDigest (IntPtr jnienv, IntPtr native__this)
	{
		var __this = GetObject<global::BC.Org.Bouncycastle.Crypto.Macs.HMac> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The digest is returned to Java as a new local reference to its underlying Java object.
		return JNIEnv.ToLocalJniHandle (__this.UnderlyingDigest);
	}
#pragma warning restore 0169

	static IntPtr id_getUnderlyingDigest;
	public virtual unsafe global::BC.Org.Bouncycastle.Crypto.IDigest? UnderlyingDigest {
		// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.crypto.macs']/class[@name='HMac']/method[@name='getUnderlyingDigest' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getUnderlyingDigest", "()Lbc/org/bouncycastle/crypto/Digest;", "GetGetUnderlyingDigestHandler")]
		get {
			if (id_getUnderlyingDigest == IntPtr.Zero)
				id_getUnderlyingDigest = JNIEnv.GetMethodID (class_ref, "getUnderlyingDigest", "()Lbc/org/bouncycastle/crypto/Digest;");
			// The result is wrapped as IDigest, and the wrapper takes ownership of the returned
			// local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.IDigest> (JNIEnv.CallObjectMethod  (Handle, id_getUnderlyingDigest), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.IDigest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUnderlyingDigest", "()Lbc/org/bouncycastle/crypto/Digest;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_doFinal_arrayBI;
#pragma warning disable 0169
	static Delegate GetDoFinal_arrayBIHandler ()
	{
		if (cb_doFinal_arrayBI == null)
			cb_doFinal_arrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_DoFinal_arrayBI);
		return cb_doFinal_arrayBI;
	}

	/// <summary>
	/// Java calls this for doFinal on a subclass instance. The Java array is copied into a new
	/// managed array, the override writes into that copy, and the copy is written back so the Java
	/// caller sees the output. A null Java array stays null and is passed on as is.
	/// </summary>
	static int n_DoFinal_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
	{
		var __this = GetObject<global::BC.Org.Bouncycastle.Crypto.Macs.HMac> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
		int __ret = __this.DoFinal (p0!, p1);
		if (p0 != null)
			JNIEnv.CopyArray (p0, native_p0);
		return __ret;
	}
#pragma warning restore 0169

	static IntPtr id_doFinal_arrayBI;
	// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.crypto.macs']/class[@name='HMac']/method[@name='doFinal' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("doFinal", "([BI)I", "GetDoFinal_arrayBIHandler")]
	public virtual unsafe int DoFinal (byte[] p0, int p1)
	{
		if (id_doFinal_arrayBI == IntPtr.Zero)
			id_doFinal_arrayBI = JNIEnv.GetMethodID (class_ref, "doFinal", "([BI)I");
		// NewArray copies p0 into a new Java array. For example, with a 32-byte p0 and p1 = 0,
		// Java writes into that copy starting at index 0, and the finally block copies all 32
		// bytes back over p0.
		IntPtr native_p0 = JNIEnv.NewArray (p0);
		try {
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			int __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_doFinal_arrayBI, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doFinal", "([BI)I"), __args);
			return __ret;
		} finally {
			// The copy-back runs in finally, so it also happens when the Java call throws, and the
			// local reference is deleted right after. A null p0 gives no Java array, so there is
			// nothing to copy or free.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

	/// <summary>
	/// Callback delegate for init, created once on demand.
	/// </summary>
	static Delegate? cb_init_Lbc_org_bouncycastle_crypto_CipherParameters_;
#pragma warning disable 0169
	static Delegate GetInit_Lbc_org_bouncycastle_crypto_CipherParameters_Handler ()
	{
		if (cb_init_Lbc_org_bouncycastle_crypto_CipherParameters_ == null)
			cb_init_Lbc_org_bouncycastle_crypto_CipherParameters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Lbc_org_bouncycastle_crypto_CipherParameters_);
		return cb_init_Lbc_org_bouncycastle_crypto_CipherParameters_;
	}

	static void n_Init_Lbc_org_bouncycastle_crypto_CipherParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = GetObject<global::BC.Org.Bouncycastle.Crypto.Macs.HMac> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The parameters are wrapped without taking ownership, since the JNI reference belongs to
		// the Java caller.
		var p0 = GetObject<global::BC.Org.Bouncycastle.Crypto.ICipherParameters> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.Init (p0);
	}
#pragma warning restore 0169

	static IntPtr id_init_Lbc_org_bouncycastle_crypto_CipherParameters_;
	// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.crypto.macs']/class[@name='HMac']/method[@name='init' and count(parameter)=1 and parameter[1][@type='bc.org.bouncycastle.crypto.CipherParameters']]"
	[global::Android.Runtime.Register ("init", "(Lbc/org/bouncycastle/crypto/CipherParameters;)V", "GetInit_Lbc_org_bouncycastle_crypto_CipherParameters_Handler")]
	public virtual unsafe void Init (global::BC.Org.Bouncycastle.Crypto.ICipherParameters? p0)
	{
		if (id_init_Lbc_org_bouncycastle_crypto_CipherParameters_ == IntPtr.Zero)
			id_init_Lbc_org_bouncycastle_crypto_CipherParameters_ = JNIEnv.GetMethodID (class_ref, "init", "(Lbc/org/bouncycastle/crypto/CipherParameters;)V");
		JValue* __args = stackalloc JValue [1];
		// The parameters object is passed as its Java reference.
		__args [0] = new JValue (p0);
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_init_Lbc_org_bouncycastle_crypto_CipherParameters_, __args);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Lbc/org/bouncycastle/crypto/CipherParameters;)V"), __args);
	}

	static Delegate? cb_reset;
#pragma warning disable 0169
	static Delegate GetResetHandler ()
	{
		if (cb_reset == null)
			cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
		return cb_reset;
	}

	/// <summary>
	/// Forwards a Java reset on a subclass instance to the managed Reset.
	/// </summary>
	static void n_Reset (IntPtr jnienv, IntPtr native__this)
	{
		var __this = GetObject<global::BC.Org.Bouncycastle.Crypto.Macs.HMac> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Reset ();
	}
#pragma warning restore 0169

	static IntPtr id_reset;
	// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.crypto.macs']/class[@name='HMac']/method[@name='reset' and count(parameter)=0]"
	[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler")]
	public virtual unsafe void Reset ()
	{
		if (id_reset == IntPtr.Zero)
			id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
		// For this exact type the call is virtual; for a subclass it is a nonvirtual call to this
		// class's Java reset, so a managed override can call base.Reset without recursing.
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_reset);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reset", "()V"));
	}

	static Delegate? cb_update_B;
#pragma warning disable 0169
	static Delegate GetUpdate_BHandler ()
	{
		if (cb_update_B == null)
			cb_update_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_Update_B);
		return cb_update_B;
	}

	/// <summary>
	/// A Java byte is signed, so it arrives as sbyte: a byte value of 0xFF is seen as -1.
	/// </summary>
	static void n_Update_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
	{
		var __this = GetObject<global::BC.Org.Bouncycastle.Crypto.Macs.HMac> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Update (p0);
	}
#pragma warning restore 0169

	static IntPtr id_update_B;
	// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.crypto.macs']/class[@name='HMac']/method[@name='update' and count(parameter)=1 and parameter[1][@type='byte']]"
	[global::Android.Runtime.Register ("update", "(B)V", "GetUpdate_BHandler")]
	public virtual unsafe void Update (sbyte p0)
	{
		if (id_update_B == IntPtr.Zero)
			id_update_B = JNIEnv.GetMethodID (class_ref, "update", "(B)V");
		JValue* __args = stackalloc JValue [1];
		// The sbyte goes to Java unchanged as a signed byte in the range -128 to 127.
		__args [0] = new JValue (p0);
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_update_B, __args);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "(B)V"), __args);
	}

	static Delegate? cb_update_arrayBII;
#pragma warning disable 0169
	static Delegate GetUpdate_arrayBIIHandler ()
	{
		if (cb_update_arrayBII == null)
			cb_update_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_Update_arrayBII);
		return cb_update_arrayBII;
	}

	/// <summary>
	/// Same copy-in and copy-back handling as n_DoFinal_arrayBI. p1 and p2 are passed through
	/// untouched, and the whole array is copied back, not only the range they select.
	/// </summary>
	static void n_Update_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
	{
		var __this = GetObject<global::BC.Org.Bouncycastle.Crypto.Macs.HMac> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.Update (p0!, p1, p2);
		if (p0 != null)
			JNIEnv.CopyArray (p0, native_p0);
	}
#pragma warning restore 0169

	static IntPtr id_update_arrayBII;
	// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.crypto.macs']/class[@name='HMac']/method[@name='update' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[global::Android.Runtime.Register ("update", "([BII)V", "GetUpdate_arrayBIIHandler")]
	public virtual unsafe void Update (byte[] p0, int p1, int p2)
	{
		if (id_update_arrayBII == IntPtr.Zero)
			id_update_arrayBII = JNIEnv.GetMethodID (class_ref, "update", "([BII)V");
		// The whole managed array is copied to Java, whatever range p1 and p2 name. For a 100-byte
		// p0 with p1 = 10 and p2 = 20, all 100 bytes are copied in both directions.
		IntPtr native_p0 = JNIEnv.NewArray (p0);
		try {
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_update_arrayBII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "([BII)V"), __args);
		} finally {
			// Copy-back and release run in finally, even if the Java call throws; with a null p0
			// there is no Java array to handle.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

}
