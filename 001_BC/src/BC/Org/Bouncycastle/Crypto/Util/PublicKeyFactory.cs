/*
 * Lets .NET code call a Java class's static createKey methods through JNI. The Java class handle
 * is looked up on first use, and each method ID is cached in a static field the first time it is
 * needed. Each CreateKey turns its argument into a local JNI reference, calls the Java method, and
 * wraps the returned reference as a managed AsymmetricKeyParameter. The local reference is
 * released in a finally block whether or not the call succeeds. The parameterless constructor
 * builds a new Java object, and it takes a separate path for managed subclasses.
 */
using System;
using Android.Runtime;

namespace BC.Org.Bouncycastle.Crypto.Util
{
	[global::Android.Runtime.Register ("bc/org/bouncycastle/crypto/util/PublicKeyFactory", DoNotGenerateAcw=true)]
	public class PublicKeyFactory : global::Java.Lang.Object {
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass stores the class it finds in java_class_handle through ref, so later
				// reads reuse that handle.
				return JNIEnv.FindClass ("bc/org/bouncycastle/crypto/util/PublicKeyFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PublicKeyFactory); }
		}

		protected PublicKeyFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='bc.org.bouncycastle.crypto.util']/class[@name='PublicKeyFactory']/constructor[@name='PublicKeyFactory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PublicKeyFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer already exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own registered type, so it is built
			// from GetType() and not from the cached PublicKeyFactory constructor ID.
			if (GetType () != typeof (PublicKeyFactory)) {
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
		}

		static IntPtr id_createKey_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.crypto.util']/class[@name='PublicKeyFactory']/method[@name='createKey' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("createKey", "([B)Lbc/org/bouncycastle/crypto/params/AsymmetricKeyParameter;", "")]
		public unsafe static global::BC.Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter CreateKey (byte[] p0)
		{
			if (id_createKey_arrayB == IntPtr.Zero)
				id_createKey_arrayB = JNIEnv.GetStaticMethodID (class_ref, "createKey", "([B)Lbc/org/bouncycastle/crypto/params/AsymmetricKeyParameter;");
			// NewArray copies the managed bytes into a new Java array, which the call below reads.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// TransferLocalRef gives ownership of the returned local reference to the managed
				// wrapper.
				global::BC.Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter __ret = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createKey_arrayB, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// When p0 is not null, any changes the Java side made are copied back into p0
				// before the local array reference is freed.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static IntPtr id_createKey_Ljava_io_InputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.crypto.util']/class[@name='PublicKeyFactory']/method[@name='createKey' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register ("createKey", "(Ljava/io/InputStream;)Lbc/org/bouncycastle/crypto/params/AsymmetricKeyParameter;", "")]
		public unsafe static global::BC.Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter CreateKey (global::System.IO.Stream p0)
		{
			if (id_createKey_Ljava_io_InputStream_ == IntPtr.Zero)
				id_createKey_Ljava_io_InputStream_ = JNIEnv.GetStaticMethodID (class_ref, "createKey", "(Ljava/io/InputStream;)Lbc/org/bouncycastle/crypto/params/AsymmetricKeyParameter;");
			// The adapter wraps the .NET stream as a Java InputStream local reference.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				global::BC.Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter __ret = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createKey_Ljava_io_InputStream_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
