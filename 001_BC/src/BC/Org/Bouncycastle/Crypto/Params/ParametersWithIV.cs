/*
 * Wraps a Java cipher-parameter object that pairs an inner ICipherParameters with a byte array,
 * which GetIV returns, for use from .NET over JNI. Each constructor copies the managed byte array
 * into a Java array and creates the Java object with the two- or four-argument constructor, then
 * copies the array back and frees it. The Parameters and GetIV getters call into Java and wrap or
 * copy the results, and the n_ callbacks let Java reach overrides in a managed subclass. Method
 * IDs are cached in static fields on first use, except on the non-virtual path taken for
 * subclasses.
 */
using System;
using Android.Runtime;
using Java.Interop;
using AndroidLibrary;
using Android.Views;
using Android.Widget;
using Android.App;
using Android.Content;
using Java.Lang;
using View = Android.Views.View;

namespace BC.Org.Bouncycastle.Crypto.Params
{
	[global::Android.Runtime.Register ("bc/org/bouncycastle/crypto/params/ParametersWithIV", DoNotGenerateAcw=true)]
	public class ParametersWithIV : global::Java.Lang.Object, global::BC.Org.Bouncycastle.Crypto.ICipherParameters {

		/// <summary>
		/// FindClass fills this in on the first access of class_ref, and it is reused after that.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("bc/org/bouncycastle/crypto/params/ParametersWithIV", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every getter uses this to choose between a virtual call, when the runtime type is
		/// exactly ParametersWithIV, and a non-virtual call to this Java class for subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ParametersWithIV); }
		}

		protected ParametersWithIV (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lbc_org_bouncycastle_crypto_CipherParameters_arrayB;
		[global::Android.Runtime.Register (".ctor", "(Lbc/org/bouncycastle/crypto/CipherParameters;[B)V", "")]
		public unsafe ParametersWithIV (global::BC.Org.Bouncycastle.Crypto.ICipherParameters p0, byte[] p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// p1 is copied into a new Java array that stays alive until the finally block, after
			// the Java constructor has run.
			IntPtr __p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (__p1);
				// A managed subclass is created from its own Java type, matched by the constructor
				// signature.
				if (GetType () != typeof (ParametersWithIV)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lbc/org/bouncycastle/crypto/CipherParameters;[B)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lbc/org/bouncycastle/crypto/CipherParameters;[B)V", __args);
					return;
				}

				if (id_ctor_Lbc_org_bouncycastle_crypto_CipherParameters_arrayB == IntPtr.Zero)
					id_ctor_Lbc_org_bouncycastle_crypto_CipherParameters_arrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(Lbc/org/bouncycastle/crypto/CipherParameters;[B)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lbc_org_bouncycastle_crypto_CipherParameters_arrayB, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lbc_org_bouncycastle_crypto_CipherParameters_arrayB, __args);
			} finally {
				// Copies the Java array back into p1 and releases the local reference, even if
				// creation throws; both steps are skipped when p1 is null.
				if (p1 != null) {
					JNIEnv.CopyArray (__p1, p1);
					JNIEnv.DeleteLocalRef (__p1);
				}
			}
		}

		static IntPtr id_ctor_Lbc_org_bouncycastle_crypto_CipherParameters_arrayBII;
		[global::Android.Runtime.Register (".ctor", "(Lbc/org/bouncycastle/crypto/CipherParameters;[BII)V", "")]
		public unsafe ParametersWithIV (global::BC.Org.Bouncycastle.Crypto.ICipherParameters p0, byte[] p1, int p2, int p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same flow as the two-argument constructor; p2 and p3 are passed as plain ints after
			// the array, matching the "[BII" signature.
			IntPtr __p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (__p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				if (GetType () != typeof (ParametersWithIV)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lbc/org/bouncycastle/crypto/CipherParameters;[BII)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lbc/org/bouncycastle/crypto/CipherParameters;[BII)V", __args);
					return;
				}

				if (id_ctor_Lbc_org_bouncycastle_crypto_CipherParameters_arrayBII == IntPtr.Zero)
					id_ctor_Lbc_org_bouncycastle_crypto_CipherParameters_arrayBII = JNIEnv.GetMethodID (class_ref, "<init>", "(Lbc/org/bouncycastle/crypto/CipherParameters;[BII)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lbc_org_bouncycastle_crypto_CipherParameters_arrayBII, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lbc_org_bouncycastle_crypto_CipherParameters_arrayBII, __args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (__p1, p1);
					JNIEnv.DeleteLocalRef (__p1);
				}
			}
		}

		static Delegate cb_getParameters;
#pragma warning disable 0169
		static Delegate GetGetParametersHandler ()
		{
			if (cb_getParameters == null)
				cb_getParameters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParameters);
			return cb_getParameters;
		}

		static IntPtr n_GetParameters (IntPtr jnienv, IntPtr native__this)
		{
			global::BC.Org.Bouncycastle.Crypto.Params.ParametersWithIV __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.Params.ParametersWithIV> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed parameters object into a local reference that
			// Java can receive as the return value.
			return JNIEnv.ToLocalJniHandle (__this.Parameters);
		}
#pragma warning restore 0169

		static IntPtr id_getParameters;
		public virtual unsafe global::BC.Org.Bouncycastle.Crypto.ICipherParameters Parameters {
			// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.crypto.params']/class[@name='ParametersWithIV']/method[@name='getParameters' and count(parameter)=0]"
			[Register ("getParameters", "()Lbc/org/bouncycastle/crypto/CipherParameters;", "GetGetParametersHandler")]
			get {
				if (id_getParameters == IntPtr.Zero)
					id_getParameters = JNIEnv.GetMethodID (class_ref, "getParameters", "()Lbc/org/bouncycastle/crypto/CipherParameters;");
				// TransferLocalRef passes the returned reference to the wrapper lookup, so no
				// separate release is needed here.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.ICipherParameters> (JNIEnv.CallObjectMethod  (Handle, id_getParameters), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.ICipherParameters> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParameters", "()Lbc/org/bouncycastle/crypto/CipherParameters;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIV;
#pragma warning disable 0169
		static Delegate GetGetIVHandler ()
		{
			if (cb_getIV == null)
				cb_getIV = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIV);
			return cb_getIV;
		}

		static IntPtr n_GetIV (IntPtr jnienv, IntPtr native__this)
		{
			global::BC.Org.Bouncycastle.Crypto.Params.ParametersWithIV __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.Params.ParametersWithIV> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java array, so Java gets a copy and not the
			// managed buffer.
			return JNIEnv.NewArray (__this.GetIV ());
		}
#pragma warning restore 0169

		static IntPtr id_getIV;
		// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.crypto.params']/class[@name='ParametersWithIV']/method[@name='getIV' and count(parameter)=0]"
		[Register ("getIV", "()[B", "GetGetIVHandler")]
		public virtual unsafe byte[] GetIV ()
		{
			if (id_getIV == IntPtr.Zero)
				id_getIV = JNIEnv.GetMethodID (class_ref, "getIV", "()[B");
			// GetArray copies the Java array into a new managed byte array and takes over the
			// local reference, so changing the returned array leaves the Java object's bytes
			// unchanged.
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getIV), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIV", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

	}
}
