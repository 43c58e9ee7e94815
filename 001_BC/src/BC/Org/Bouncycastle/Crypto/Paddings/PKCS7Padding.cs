/*
 * Exposes a Java padding class to .NET code over JNI. Each public member looks up and caches a
 * Java method ID, packs its arguments into JNI values and calls the Java object held by Handle.
 * Byte arrays are sent as Java copies and copied back after the call, so bytes written on the Java
 * side reach the caller's managed array. The n_ callbacks run the other way: Java calls them
 * through delegates built by the Get...Handler methods, which lets a managed subclass override
 * PaddingName, AddPadding, Init or PadCount.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using AndroidLibrary;
using Android.Views;
using Android.Widget;
using Android.App;
using Android.Content;
using Java.Lang;
using View = Android.Views.View;

namespace BC.Org.Bouncycastle.Crypto.Paddings
{
	[global::Android.Runtime.Register ("bc/org/bouncycastle/crypto/paddings/PKCS7Padding", DoNotGenerateAcw=true)]
	public class PKCS7Padding : global::Java.Lang.Object {

		/// <summary>
		/// FindClass fills in this cached class reference on the first read of class_ref, and later
		/// reads skip the lookup.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("bc/org/bouncycastle/crypto/paddings/PKCS7Padding", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType decide how each call is dispatched. When the runtime
		/// type is exactly this class, the call is virtual. Otherwise it is made non-virtually
		/// against this Java class, so a subclass override that calls base does not loop back into
		/// itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PKCS7Padding); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the JNI reference.
		/// </summary>
		protected PKCS7Padding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PKCS7Padding ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and is bound, so nothing
			// more is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is created from the subclass's own
				// Java type so its overrides are reachable from Java; the cached constructor ID is
				// not used on this path.
				if (GetType () != typeof (PKCS7Padding)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Method IDs are looked up once and kept in static fields; zero means not yet
				// resolved.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getPaddingName;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate that Java uses to reach n_GetPaddingName on the first request and
		/// returns the same one afterwards; the Register attribute on PaddingName names this
		/// method.
		/// </summary>
		static Delegate GetGetPaddingNameHandler ()
		{
			if (cb_getPaddingName == null)
				cb_getPaddingName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaddingName);
			return cb_getPaddingName;
		}

		/// <summary>
		/// Entry point when Java calls getPaddingName on an object backed by a managed subclass:
		/// finds the wrapper without taking the reference and returns the property as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetPaddingName (IntPtr jnienv, IntPtr native__this)
		{
			global::BC.Org.Bouncycastle.Crypto.Paddings.PKCS7Padding __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.Paddings.PKCS7Padding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PaddingName);
		}
#pragma warning restore 0169

		static IntPtr id_getPaddingName;
		public virtual unsafe string PaddingName {
			// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.crypto.paddings']/class[@name='PKCS7Padding']/method[@name='getPaddingName' and count(parameter)=0]"
			[Register ("getPaddingName", "()Ljava/lang/String;", "GetGetPaddingNameHandler")]
			get {
				if (id_getPaddingName == IntPtr.Zero)
					id_getPaddingName = JNIEnv.GetMethodID (class_ref, "getPaddingName", "()Ljava/lang/String;");
				// The non-virtual branch looks up the method ID on every call instead of using the
				// cache; GetString takes over the returned local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPaddingName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPaddingName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addPadding_arrayBI;
#pragma warning disable 0169
		static Delegate GetAddPadding_arrayBIHandler ()
		{
			if (cb_addPadding_arrayBI == null)
				cb_addPadding_arrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_AddPadding_arrayBI);
			return cb_addPadding_arrayBI;
		}

		/// <summary>
		/// The Java array is copied into a managed array and handed to the override, then copied
		/// back so bytes the override wrote reach the Java caller; the int result is passed through
		/// unchanged.
		/// </summary>
		static int n_AddPadding_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::BC.Org.Bouncycastle.Crypto.Paddings.PKCS7Padding __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.Paddings.PKCS7Padding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.AddPadding (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_addPadding_arrayBI;
		// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.crypto.paddings']/class[@name='PKCS7Padding']/method[@name='addPadding' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("addPadding", "([BI)I", "GetAddPadding_arrayBIHandler")]
		public virtual unsafe int AddPadding (byte[] p0, int p1)
		{
			if (id_addPadding_arrayBI == IntPtr.Zero)
				id_addPadding_arrayBI = JNIEnv.GetMethodID (class_ref, "addPadding", "([BI)I");
			// The managed array is copied into a new Java array, and writes Java makes to it stay
			// invisible in p0 until the copy-back in the finally block.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// The arguments sit on the stack for the length of the call, in the order of the
				// "([BI)I" signature: the array first, then the int.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				int __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_addPadding_arrayBI, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPadding", "([BI)I"), __args);
				return __ret;
			} finally {
				// This block runs even if the Java call throws. It copies the Java array back into
				// p0, so padding Java wrote appears in the caller's buffer, and then frees the
				// local reference. Both steps are skipped when p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_init_Ljava_security_SecureRandom_;
#pragma warning disable 0169
		static Delegate GetInit_Ljava_security_SecureRandom_Handler ()
		{
			if (cb_init_Ljava_security_SecureRandom_ == null)
				cb_init_Ljava_security_SecureRandom_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Ljava_security_SecureRandom_);
			return cb_init_Ljava_security_SecureRandom_;
		}

		/// <summary>
		/// Java-to-managed entry for init: wraps this and the SecureRandom argument without taking
		/// their references, then forwards to Init.
		/// </summary>
		static void n_Init_Ljava_security_SecureRandom_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BC.Org.Bouncycastle.Crypto.Paddings.PKCS7Padding __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.Paddings.PKCS7Padding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.SecureRandom p0 = global::Java.Lang.Object.GetObject<global::Java.Security.SecureRandom> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		static IntPtr id_init_Ljava_security_SecureRandom_;
		// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.crypto.paddings']/class[@name='PKCS7Padding']/method[@name='init' and count(parameter)=1 and parameter[1][@type='java.security.SecureRandom']]"
		[Register ("init", "(Ljava/security/SecureRandom;)V", "GetInit_Ljava_security_SecureRandom_Handler")]
		public virtual unsafe void Init (global::Java.Security.SecureRandom p0)
		{
			if (id_init_Ljava_security_SecureRandom_ == IntPtr.Zero)
				id_init_Ljava_security_SecureRandom_ = JNIEnv.GetMethodID (class_ref, "init", "(Ljava/security/SecureRandom;)V");
			// Init sends no array, so nothing has to be copied back or released afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_init_Ljava_security_SecureRandom_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Ljava/security/SecureRandom;)V"), __args);
		}

		static Delegate cb_padCount_arrayB;
#pragma warning disable 0169
		static Delegate GetPadCount_arrayBHandler ()
		{
			if (cb_padCount_arrayB == null)
				cb_padCount_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_PadCount_arrayB);
			return cb_padCount_arrayB;
		}

		/// <summary>
		/// Follows the same copy-in and copy-back pattern as n_AddPadding, for padCount.
		/// </summary>
		static int n_PadCount_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BC.Org.Bouncycastle.Crypto.Paddings.PKCS7Padding __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.Paddings.PKCS7Padding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.PadCount (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_padCount_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.crypto.paddings']/class[@name='PKCS7Padding']/method[@name='padCount' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("padCount", "([B)I", "GetPadCount_arrayBHandler")]
		public virtual unsafe int PadCount (byte[] p0)
		{
			if (id_padCount_arrayB == IntPtr.Zero)
				id_padCount_arrayB = JNIEnv.GetMethodID (class_ref, "padCount", "([B)I");
			// As in AddPadding, p0 goes over as a Java copy and is copied back afterwards; the int
			// comes straight from the Java method.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				int __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_padCount_arrayB, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "padCount", "([B)I"), __args);
				return __ret;
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

	}
}
