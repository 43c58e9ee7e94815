/*
 * Provides a concrete managed ECPoint for Java point objects whose exact managed type is not
 * known, so the abstract point operations can be called on them. Each operation looks up its Java
 * method id on first use and caches it in a static field. It then makes a virtual JNI call on the
 * wrapped handle, which lets the Java object's own class choose the implementation. Point results
 * come back as new ECPoint wrappers that own the returned local reference; the encoding comes back
 * as a byte array.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace BC.Org.Bouncycastle.Math.EC
{
	// The base class contains abstract managed member declarations that we need to override or implement.
	[global::Android.Runtime.Register ("bc/org/bouncycastle/math/ec/ECPoint", DoNotGenerateAcw=true)]
	internal class ECPointInvoker : global::BC.Org.Bouncycastle.Math.EC.ECPoint {

		/// <summary>
		/// Method ids stay zero until the matching method is first called, then are shared by all
		/// instances.
		/// </summary>
		static IntPtr id_add_Lbc_org_bouncycastle_math_ec_ECPoint_;
		static IntPtr id_getEncoded;
		static IntPtr id_negate;
		static IntPtr id_subtract_Lbc_org_bouncycastle_math_ec_ECPoint_;
		static IntPtr id_twice;

		/// <summary>
		/// Wraps an existing Java point; transfer decides whether this wrapper takes over the given
		/// reference.
		/// </summary>
		public ECPointInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{}

		protected override global::System.Type ThresholdType {
			get { return typeof (ECPointInvoker); }
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint']/method[@name='add' and count(parameter)=1 and parameter[1][@type='bc.org.bouncycastle.math.ec.ECPoint']]"
		[Register ("add", "(Lbc/org/bouncycastle/math/ec/ECPoint;)Lbc/org/bouncycastle/math/ec/ECPoint;", "GetAdd_Lbc_org_bouncycastle_math_ec_ECPoint_Handler")]
		public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECPoint Add (global::BC.Org.Bouncycastle.Math.EC.ECPoint p0)
		{
			if (id_add_Lbc_org_bouncycastle_math_ec_ECPoint_ == IntPtr.Zero)
				id_add_Lbc_org_bouncycastle_math_ec_ECPoint_ = JNIEnv.GetMethodID (class_ref, "add", "(Lbc/org/bouncycastle/math/ec/ECPoint;)Lbc/org/bouncycastle/math/ec/ECPoint;");
			// The other point is the single argument of the Java add call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java result is wrapped as an ECPoint that owns its local reference. Calls here
			// are always virtual because the Java object may be any ECPoint subclass.
			global::BC.Org.Bouncycastle.Math.EC.ECPoint __ret = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallObjectMethod  (Handle, id_add_Lbc_org_bouncycastle_math_ec_ECPoint_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint']/method[@name='getEncoded' and count(parameter)=0]"
		[Register ("getEncoded", "()[B", "GetGetEncodedHandler")]
		public override unsafe byte[] GetEncoded ()
		{
			if (id_getEncoded == IntPtr.Zero)
				id_getEncoded = JNIEnv.GetMethodID (class_ref, "getEncoded", "()[B");
			// The returned Java byte array handle is turned into a byte[], with TransferLocalRef
			// handing that local reference over to the conversion.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getEncoded), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint']/method[@name='negate' and count(parameter)=0]"
		[Register ("negate", "()Lbc/org/bouncycastle/math/ec/ECPoint;", "GetNegateHandler")]
		public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECPoint Negate ()
		{
			if (id_negate == IntPtr.Zero)
				id_negate = JNIEnv.GetMethodID (class_ref, "negate", "()Lbc/org/bouncycastle/math/ec/ECPoint;");
			// Negate takes no arguments, so no argument array is built; only the cached id and the
			// handle are passed.
			global::BC.Org.Bouncycastle.Math.EC.ECPoint __ret = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallObjectMethod  (Handle, id_negate), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint']/method[@name='subtract' and count(parameter)=1 and parameter[1][@type='bc.org.bouncycastle.math.ec.ECPoint']]"
		[Register ("subtract", "(Lbc/org/bouncycastle/math/ec/ECPoint;)Lbc/org/bouncycastle/math/ec/ECPoint;", "GetSubtract_Lbc_org_bouncycastle_math_ec_ECPoint_Handler")]
		public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECPoint Subtract (global::BC.Org.Bouncycastle.Math.EC.ECPoint p0)
		{
			if (id_subtract_Lbc_org_bouncycastle_math_ec_ECPoint_ == IntPtr.Zero)
				id_subtract_Lbc_org_bouncycastle_math_ec_ECPoint_ = JNIEnv.GetMethodID (class_ref, "subtract", "(Lbc/org/bouncycastle/math/ec/ECPoint;)Lbc/org/bouncycastle/math/ec/ECPoint;");
			// As in Add, p0 is the one argument and this point is the receiver, so swapping them
			// would call subtract on the other point instead.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::BC.Org.Bouncycastle.Math.EC.ECPoint __ret = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallObjectMethod  (Handle, id_subtract_Lbc_org_bouncycastle_math_ec_ECPoint_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint']/method[@name='twice' and count(parameter)=0]"
		[Register ("twice", "()Lbc/org/bouncycastle/math/ec/ECPoint;", "GetTwiceHandler")]
		public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECPoint Twice ()
		{
			if (id_twice == IntPtr.Zero)
				id_twice = JNIEnv.GetMethodID (class_ref, "twice", "()Lbc/org/bouncycastle/math/ec/ECPoint;");
			// Same shape as Negate: a cached id, a virtual call, and the result wrapped with its
			// local reference handed over.
			global::BC.Org.Bouncycastle.Math.EC.ECPoint __ret = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallObjectMethod  (Handle, id_twice), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
