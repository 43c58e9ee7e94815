/*
 * Exposes a Java ECCurve object, held through a JNI handle, to managed code so that calls to
 * ECCurve's overridable members run the Java implementation. Each member looks up its Java method
 * ID on first use and stores it in a static field. It then calls that method on this object's
 * handle through JNIEnv. Returned Java objects are wrapped as managed ECPoint or ECFieldElement
 * objects. The cached IDs are resolved against class_ref and reused by every instance.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace BC.Org.Bouncycastle.Math.EC {
	// Metadata.xml XPath class reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECCurve']"
	[global::Android.Runtime.Register ("bc/org/bouncycastle/math/ec/ECCurve", DoNotGenerateAcw=true)]
	internal class ECCurveInvoker : ECCurve {
		/// <summary>
		/// Cached JNI method IDs: zero means not yet looked up, and each is filled on first call of
		/// its member and then shared by all instances.
		/// </summary>
		static IntPtr id_getFieldSize;
		static IntPtr id_getInfinity;
		static IntPtr id_createPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z;
		static IntPtr id_decodePoint_arrayB;
		static IntPtr id_fromBigInteger_Ljava_math_BigInteger_;

		/// <summary>
		/// Adopts an existing Java reference; transfer tells the base class how to treat ownership
		/// of that handle.
		/// </summary>
		public ECCurveInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Reports this invoker type to the binding base class, which uses it when deciding how
		/// calls on this object are dispatched.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (ECCurveInvoker); }
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECCurve']/method[@name='getFieldSize' and count(parameter)=0]"
		public override unsafe int FieldSize {
			[Register ("getFieldSize", "()I", "GetGetFieldSizeHandler")]
			get {
				if (id_getFieldSize == IntPtr.Zero)
					id_getFieldSize = JNIEnv.GetMethodID (class_ref, "getFieldSize", "()I");
				// A primitive int comes back directly, so no wrapping or reference cleanup is
				// needed.
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle,
				                              id_getFieldSize);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECCurve']/method[@name='getInfinity' and count(parameter)=0]"
		public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECPoint Infinity {
			[Register ("getInfinity", "()Lbc/org/bouncycastle/math/ec/ECPoint;", "GetGetInfinityHandler")]
			get {
				if (id_getInfinity == IntPtr.Zero)
					id_getInfinity = JNIEnv.GetMethodID (class_ref, "getInfinity", "()Lbc/org/bouncycastle/math/ec/ECPoint;");
				// TransferLocalRef lets the wrapper take over the local reference Java returned,
				// so no separate DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getInfinity), JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECCurve']/method[@name='createPoint' and count(parameter)=3 and parameter[1][@type='java.math.BigInteger'] and parameter[2][@type='java.math.BigInteger'] and parameter[3][@type='boolean']]"
		[Register ("createPoint", "(Ljava/math/BigInteger;Ljava/math/BigInteger;Z)Lbc/org/bouncycastle/math/ec/ECPoint;", "GetCreatePoint_Ljava_math_BigInteger_Ljava_math_BigInteger_ZHandler")]
		public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECPoint CreatePoint (global::Java.Math.BigInteger p0, global::Java.Math.BigInteger p1, bool p2)
		{
			if (id_createPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z == IntPtr.Zero)
				id_createPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z = JNIEnv.GetMethodID (class_ref, "createPoint", "(Ljava/math/BigInteger;Ljava/math/BigInteger;Z)Lbc/org/bouncycastle/math/ec/ECPoint;");
			// Three stack slots filled in the Java signature's order, two BigInteger references
			// then the boolean, since JNI reads arguments by position.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// As with Infinity, the returned local reference is handed to the managed ECPoint
			// wrapper.
			var __rm = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_createPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECCurve']/method[@name='decodePoint' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("decodePoint", "([B)Lbc/org/bouncycastle/math/ec/ECPoint;", "GetDecodePoint_arrayBHandler")]
		public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECPoint DecodePoint (byte[] p0)
		{
			if (id_decodePoint_arrayB == IntPtr.Zero)
				id_decodePoint_arrayB = JNIEnv.GetMethodID (class_ref, "decodePoint", "([B)Lbc/org/bouncycastle/math/ec/ECPoint;");
			// Copies the managed bytes into a new Java byte array, and the Java method receives
			// this copy, not p0 itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_decodePoint_arrayB, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Runs even if the Java call throws, so the local array reference is released;
				// skipped for a null p0.
				if (p0 != null) {
					// Writes any changes Java made to the copied array back into p0 before the
					// copy is freed.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECCurve']/method[@name='fromBigInteger' and count(parameter)=1 and parameter[1][@type='java.math.BigInteger']]"
		[Register ("fromBigInteger", "(Ljava/math/BigInteger;)Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetFromBigInteger_Ljava_math_BigInteger_Handler")]
		public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECFieldElement FromBigInteger (global::Java.Math.BigInteger p0)
		{
			if (id_fromBigInteger_Ljava_math_BigInteger_ == IntPtr.Zero)
				id_fromBigInteger_Ljava_math_BigInteger_ = JNIEnv.GetMethodID (class_ref, "fromBigInteger", "(Ljava/math/BigInteger;)Lbc/org/bouncycastle/math/ec/ECFieldElement;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same pattern as CreatePoint with one argument, wrapping the result as an
			// ECFieldElement.
			var __rm = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_fromBigInteger_Ljava_math_BigInteger_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

	}
}
