/*
 * Wraps a Java class as a managed object and exposes its static Names enumeration through JNI. The
 * Java class reference and each method ID are looked up on first use and then cached in static
 * fields, so later calls skip the lookup. Both the constructor and Names depend on class_ref for
 * that cached class.
 */
using System;
using Android.Runtime;

using Java.Lang;
using Java.IO;

namespace BC.Org.Bouncycastle.Asn1.X9
{
	[Register ("bc/org/bouncycastle/asn1/x9/X962NamedCurves", DoNotGenerateAcw = true)]
	public class X962NamedCurves : Java.Lang.Object
	{
		/// <summary>
		/// Filled by JNIEnv.FindClass through the ref argument on the first read of class_ref, then
		/// reused.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref
		{
			get {
				return JNIEnv.FindClass ("bc/org/bouncycastle/asn1/x9/X962NamedCurves", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (X962NamedCurves); }
		}

		protected X962NamedCurves (IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		static IntPtr id_ctor;

		[Register (".ctor", "()V", "")]
		public X962NamedCurves ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this object already wraps a Java instance, so no new one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass must create an instance of its own registered Java type,
				// found from GetType(), rather than an instance of this class.
				if (GetType () != typeof (X962NamedCurves)) {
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

		static IntPtr id_getNames;
		// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.asn1.x9']/class[@name='X962NamedCurves']/method[@name='getNames' and count(parameter)=0]"
		public static unsafe global::Java.Util.IEnumeration Names {
			[Register ("getNames", "()Ljava/util/Enumeration;", "GetGetNamesHandler")]
			get {
				if (id_getNames == IntPtr.Zero)
					id_getNames = JNIEnv.GetStaticMethodID (class_ref, "getNames", "()Ljava/util/Enumeration;");
				try {

					// TransferLocalRef hands the local reference returned by the static call to
					// the wrapper that is returned.
					return global::Java.Lang.Object.GetObject<global::Java.Util.IEnumeration> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getNames), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
