/*
 * Wraps a Java key-pair generator class for .NET code through JNI. It has a constructor that
 * creates the Java object, a GenerateKeyPair method that calls into Java, and a static callback
 * through which Java reaches managed overrides. Every JNI lookup result (class reference, method
 * and field IDs, callback delegate) is kept in a static field that is filled on first use and then
 * reused. Each call compares the runtime type with ThresholdType to choose virtual or nonvirtual
 * dispatch, so a managed subclass can override GenerateKeyPair without recursion. The nested
 * InterfaceConsts reads five static BigInteger fields of the Java class.
 */
using System;
using System.Runtime;
using Android.Runtime;
using Java.Interop;

namespace BC.Org.Bouncycastle.Crypto.Generators;

[global::Android.Runtime.Register ("bc/org/bouncycastle/crypto/generators/ECKeyPairGenerator", DoNotGenerateAcw=true)]
public class ECKeyPairGenerator : global::Java.Lang.Object {

	/// <summary>
	/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of that
	/// JNI reference.
	/// </summary>
	protected ECKeyPairGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
	/// <summary>
	/// Cached JNI method ID of the Java no-argument constructor; zero until the first direct
	/// construction looks it up.
	/// </summary>
	static IntPtr id_ctor;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='bc.org.bouncycastle.crypto.generators']/class[@name='ECKeyPairGenerator']/constructor[@name='ECKeyPairGenerator' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public ECKeyPairGenerator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips creation when a Java object is already bound to this wrapper.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// A managed subclass has its own registered Java type, so the instance is created from
			// GetType() rather than from this class's constructor ID; otherwise a plain Java
			// instance without the subclass's overrides would be made.
			if (GetType () != typeof (ECKeyPairGenerator)) {
				// Creation takes two steps: StartCreateInstance yields the new object, SetHandle
				// takes ownership of its local reference, and FinishCreateInstance then runs the
				// Java constructor on that handle.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		} finally {
		}
	}

	/// <summary>
	/// Delegate that Java calls for generateKeyPair on a subclass instance; it is held in a static
	/// so it is created once and stays reachable while Java may call it.
	/// </summary>
	static Delegate? cb_generateKeyPair;
#pragma warning disable 0169
	static Delegate GetGenerateKeyPairHandler ()
	{
		if (cb_generateKeyPair == null)
			cb_generateKeyPair = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GenerateKeyPair);
		return cb_generateKeyPair;
	}

	/// <summary>
	/// Java-to-managed entry point: wraps the Java receiver without taking ownership, since the
	/// caller owns that reference, runs the managed and possibly overridden GenerateKeyPair, and
	/// returns the result to Java as a new local reference.
	/// </summary>
	static IntPtr n_GenerateKeyPair (IntPtr jnienv, IntPtr native__this)
	{
		var __this = GetObject<global::BC.Org.Bouncycastle.Crypto.Generators.ECKeyPairGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.GenerateKeyPair ());
	}
#pragma warning restore 0169

	static IntPtr id_generateKeyPair;
	// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.crypto.generators']/class[@name='ECKeyPairGenerator']/method[@name='generateKeyPair' and count(parameter)=0]"
	[global::Android.Runtime.Register ("generateKeyPair", "()Lbc/org/bouncycastle/crypto/AsymmetricCipherKeyPair;", "GetGenerateKeyPairHandler")]
	public virtual global::BC.Org.Bouncycastle.Crypto.AsymmetricCipherKeyPair? GenerateKeyPair ()
	{
		if (id_generateKeyPair == IntPtr.Zero)
			id_generateKeyPair = JNIEnv.GetMethodID (class_ref, "generateKeyPair", "()Lbc/org/bouncycastle/crypto/AsymmetricCipherKeyPair;");
		// When the runtime type is exactly this class, a normal virtual JNI call is made. For a
		// managed subclass, a nonvirtual call to this class's Java method is used instead, because
		// a virtual call would be routed back through n_GenerateKeyPair to the subclass override
		// and recurse when that override calls base. The wrapper takes the returned local
		// reference and releases it.
		if (GetType () == ThresholdType)
			return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.AsymmetricCipherKeyPair> (JNIEnv.CallObjectMethod  (Handle, id_generateKeyPair), JniHandleOwnership.TransferLocalRef);
		else
			return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.AsymmetricCipherKeyPair> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "generateKeyPair", "()Lbc/org/bouncycastle/crypto/AsymmetricCipherKeyPair;")), JniHandleOwnership.TransferLocalRef);
	}

	internal static new IntPtr java_class_handle;
	internal static new IntPtr class_ref {
		get {
			// FindClass fills java_class_handle on the first call and returns the cached reference
			// afterwards; new hides the base class's member of the same name.
			return JNIEnv.FindClass ("bc/org/bouncycastle/crypto/generators/ECKeyPairGenerator", ref java_class_handle);
		}
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (ECKeyPairGenerator); }
	}

	/// <summary>
	/// Each property fetches its field ID once, then reads the static field afresh on every access
	/// and wraps the returned reference, taking ownership of it; all of them use the outer
	/// class_ref.
	/// </summary>
	public static class InterfaceConsts {

		// Metadata.xml XPath class reference: path="/api/package[@name='bc.org.bouncycastle.crypto.generators']/class[@name='ECKeyPairGenerator']/field[@name='FOUR']"
		[Register ("FOUR")]
		public static global::Java.Math.BigInteger Four {
			get {
				if (FOUR_jfieldId == IntPtr.Zero)
					FOUR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FOUR", "Ljava/math/BigInteger;");
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (JNIEnv.GetStaticObjectField (class_ref, FOUR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='bc.org.bouncycastle.crypto.generators']/class[@name='ECKeyPairGenerator']/field[@name='ONE']"
		[Register ("ONE")]
		public static global::Java.Math.BigInteger One {
			get {
				if (ONE_jfieldId == IntPtr.Zero)
					ONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ONE", "Ljava/math/BigInteger;");
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (JNIEnv.GetStaticObjectField (class_ref, ONE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='bc.org.bouncycastle.crypto.generators']/class[@name='ECKeyPairGenerator']/field[@name='THREE']"
		[Register ("THREE")]
		public static global::Java.Math.BigInteger Three {
			get {
				if (THREE_jfieldId == IntPtr.Zero)
					THREE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "THREE", "Ljava/math/BigInteger;");
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (JNIEnv.GetStaticObjectField (class_ref, THREE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='bc.org.bouncycastle.crypto.generators']/class[@name='ECKeyPairGenerator']/field[@name='TWO']"
		[Register ("TWO")]
		public static global::Java.Math.BigInteger Two {
			get {
				if (TWO_jfieldId == IntPtr.Zero)
					TWO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TWO", "Ljava/math/BigInteger;");
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (JNIEnv.GetStaticObjectField (class_ref, TWO_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='bc.org.bouncycastle.crypto.generators']/class[@name='ECKeyPairGenerator']/field[@name='ZERO']"
		[Register ("ZERO")]
		public static global::Java.Math.BigInteger Zero {
			get {
				if (ZERO_jfieldId == IntPtr.Zero)
					ZERO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ZERO", "Ljava/math/BigInteger;");
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (JNIEnv.GetStaticObjectField (class_ref, ZERO_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		///  FOUR
		/// </java-name>
		static IntPtr FOUR_jfieldId;
		/// <java-name>
		///  ONE
		/// </java-name>
		static IntPtr ONE_jfieldId;
		/// <java-name>
		///  THREE
		/// </java-name>
		static IntPtr THREE_jfieldId;

		/// <java-name>
		///  TWO
		/// </java-name>
		static IntPtr TWO_jfieldId;
		/// <java-name>
		///  ZERO
		/// </java-name>
		static IntPtr ZERO_jfieldId;
	} /* class InterfaceConsts */
}
