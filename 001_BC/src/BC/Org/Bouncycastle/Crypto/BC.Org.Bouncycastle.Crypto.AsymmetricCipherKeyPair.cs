/*
 * Exposes a Java key-pair object that holds two CipherParameters values to managed code through
 * JNI. The class reference is looked up once and cached. The constructors either wrap an existing
 * Java handle or create a new Java instance from two parameter objects. The Private and Public
 * getters call the Java methods getPrivate and getPublic. Each getter has a matching static
 * handler and native callback, named in its Register attribute, through which Java can call back
 * into a managed override of that getter.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Lang;

namespace BC.Org.Bouncycastle.Crypto
{
	[global::Android.Runtime.Register ("bc/org/bouncycastle/crypto/AsymmetricCipherKeyPair", DoNotGenerateAcw = true)]
	public class AsymmetricCipherKeyPair : global::Java.Lang.Object {
		/// <summary>
		/// Filled by the first FindClass call made through class_ref and reused by later calls, so
		/// the class lookup happens only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("bc/org/bouncycastle/crypto/AsymmetricCipherKeyPair", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this lets the getters below tell whether this instance is
		/// exactly this class, which decides between virtual and nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return typeof (AsymmetricCipherKeyPair); }
		}
		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected AsymmetricCipherKeyPair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lbc_org_bouncycastle_crypto_CipherParameters_Lbc_org_bouncycastle_crypto_CipherParameters_;
		//
		// From the type: Lbc/org/bouncycastle/crypto/AsymmetricCipherKeyPair;
		//
		// Metadata.xml XPath constructor reference: path="/api/package[@name='bc.org.bouncycastle.crypto']/class[@name='AsymmetricCipherKeyPair']/constructor[@name='AsymmetricCipherKeyPair' and count(parameter)=2 and parameter[1][@type='bc.org.bouncycastle.crypto.CipherParameters'] and parameter[2][@type='bc.org.bouncycastle.crypto.CipherParameters']]"
		[Register (".ctor", "(Lbc/org/bouncycastle/crypto/CipherParameters;Lbc/org/bouncycastle/crypto/CipherParameters;)V", "")]
		public unsafe AsymmetricCipherKeyPair (global::BC.Org.Bouncycastle.Crypto.ICipherParameters p0, global::BC.Org.Bouncycastle.Crypto.ICipherParameters p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no Java object. If a handle was set anyway during base
			// construction, the Java side already exists and creating another would duplicate it.
			if (Handle != IntPtr.Zero)
				return;

			// Both key parameters go to the Java constructor in this two-slot argument array, p0
			// first and then p1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A managed subclass needs its own Java peer type, so the constructor is found by
			// signature on the runtime type instead of through the cached id.
			if (GetType () != typeof (AsymmetricCipherKeyPair)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lbc/org/bouncycastle/crypto/CipherParameters;Lbc/org/bouncycastle/crypto/CipherParameters;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lbc/org/bouncycastle/crypto/CipherParameters;Lbc/org/bouncycastle/crypto/CipherParameters;)V", __args);
				return;
			}

			// For the exact class, the constructor id is looked up once and kept in the static
			// field for later constructions.
			if (id_ctor_Lbc_org_bouncycastle_crypto_CipherParameters_Lbc_org_bouncycastle_crypto_CipherParameters_ == IntPtr.Zero)
				id_ctor_Lbc_org_bouncycastle_crypto_CipherParameters_Lbc_org_bouncycastle_crypto_CipherParameters_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lbc/org/bouncycastle/crypto/CipherParameters;Lbc/org/bouncycastle/crypto/CipherParameters;)V");
			// TransferLocalRef hands the new local reference to this wrapper; FinishCreateInstance
			// then runs the Java constructor with the same arguments.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lbc_org_bouncycastle_crypto_CipherParameters_Lbc_org_bouncycastle_crypto_CipherParameters_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lbc_org_bouncycastle_crypto_CipherParameters_Lbc_org_bouncycastle_crypto_CipherParameters_, __args);
		}

		static Delegate cb_getPrivate;
#pragma warning disable 0169
		/// <summary>
		/// Builds, once, the delegate that Java uses to reach n_GetPrivate when getPrivate is
		/// overridden in managed code; the Register attribute on the getter names this method.
		/// </summary>
		static Delegate GetGetPrivateHandler ()
		{
			if (cb_getPrivate == null)
				cb_getPrivate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrivate);
			return cb_getPrivate;
		}

		/// <summary>
		/// Finds the managed wrapper for the Java receiver without taking its reference, reads
		/// Private (which may be a managed override), and returns a new local handle for Java.
		/// </summary>
		static IntPtr n_GetPrivate (IntPtr jnienv, IntPtr native__this)
		{
			global::BC.Org.Bouncycastle.Crypto.AsymmetricCipherKeyPair __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.AsymmetricCipherKeyPair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Private);
		}
#pragma warning restore 0169

		static IntPtr id_getPrivate;
		// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.crypto']/class[@name='AsymmetricCipherKeyPair']/method[@name='getPrivate' and count(parameter)=0]"
		public virtual unsafe global::BC.Org.Bouncycastle.Crypto.ICipherParameters Private {
			[Register ("getPrivate", "()Lbc/org/bouncycastle/crypto/CipherParameters;", "GetGetPrivateHandler")]
			get {
				if (id_getPrivate == IntPtr.Zero)
					id_getPrivate = JNIEnv.GetMethodID (class_ref, "getPrivate", "()Lbc/org/bouncycastle/crypto/CipherParameters;");
				// For the exact class a virtual call is used. For a subclass the Java base
				// implementation is called nonvirtually, so a managed override that calls base
				// does not loop back into itself through Java. The nonvirtual path looks up the
				// method id on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.ICipherParameters> (JNIEnv.CallObjectMethod (Handle, id_getPrivate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.ICipherParameters> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrivate", "()Lbc/org/bouncycastle/crypto/CipherParameters;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPublic;
#pragma warning disable 0169
		/// <summary>
		/// Same pattern as GetGetPrivateHandler, for getPublic and n_GetPublic.
		/// </summary>
		static Delegate GetGetPublicHandler ()
		{
			if (cb_getPublic == null)
				cb_getPublic = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPublic);
			return cb_getPublic;
		}

		static IntPtr n_GetPublic (IntPtr jnienv, IntPtr native__this)
		{
			global::BC.Org.Bouncycastle.Crypto.AsymmetricCipherKeyPair __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.AsymmetricCipherKeyPair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Public);
		}
#pragma warning restore 0169

		static IntPtr id_getPublic;
		// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.crypto']/class[@name='AsymmetricCipherKeyPair']/method[@name='getPublic' and count(parameter)=0]"
		public virtual unsafe global::BC.Org.Bouncycastle.Crypto.ICipherParameters Public {
			[Register ("getPublic", "()Lbc/org/bouncycastle/crypto/CipherParameters;", "GetGetPublicHandler")]
			get {
				// Mirrors Private: a cached id, then a virtual or nonvirtual call, with the
				// returned local reference owned by the new wrapper.
				if (id_getPublic == IntPtr.Zero)
					id_getPublic = JNIEnv.GetMethodID (class_ref, "getPublic", "()Lbc/org/bouncycastle/crypto/CipherParameters;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.ICipherParameters> (JNIEnv.CallObjectMethod (Handle, id_getPublic), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.ICipherParameters> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPublic", "()Lbc/org/bouncycastle/crypto/CipherParameters;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
