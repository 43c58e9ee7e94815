/*
 * Exposes the Java elliptic-curve classes ECCurve, ECCurve$F2m and ECCurve$Fp to managed code as
 * peer wrappers over JNI. Managed-to-Java calls look up a method ID once and keep it in a static
 * field. They then make a normal virtual Java call when the object is exactly the bound type, or a
 * nonvirtual call on that type's Java class when the object is a managed subclass. Java-to-managed
 * calls run the other way: the third argument of each Register attribute names a handler getter,
 * which builds and caches a delegate to an n_ method that finds the managed peer and invokes the
 * member. Each of the three classes resolves and caches its own Java class through class_ref, and
 * object values cross the boundary as JNI references whose ownership is stated by the
 * JniHandleOwnership argument.
 */
using System;
using Android.Runtime;

namespace BC.Org.Bouncycastle.Math.EC
{
	//Metadata.xml XPath class reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECCurve']"
	[global::Android.Runtime.Register("bc/org/bouncycastle/math/ec/ECCurve", DoNotGenerateAcw=true)]
	public abstract class ECCurve : global::Java.Lang.Object
	{

		/// <summary>
		/// Cache slot that JNIEnv.FindClass fills on the first read of class_ref. It is declared
		/// new, so F2m and Fp keep their own slots and never reuse the ECCurve class handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class ECCurve on first use and returns the cached handle afterwards.
		/// The default constructor, GetA and GetB look up their method IDs against this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("bc/org/bouncycastle/math/ec/ECCurve", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class whose own implementation is called nonvirtually when the runtime type is a
		/// managed subclass rather than this exact wrapper type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every wrapper call compares this with GetType(). If they are equal, the object is
		/// exactly this bound type and Java picks the implementation. If not, the Java code of this
		/// class is called directly, so a managed override that calls base does not dispatch back
		/// into itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ECCurve); }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value tells the base whether this wrapper
		/// takes over that reference and later releases it, or leaves it with the caller.
		/// </summary>
		protected ECCurve (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor. It stays IntPtr.Zero until an object of
		/// exactly type ECCurve is built, and is then reused.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public ECCurve ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, for example when the Java
			// side is activating this peer. Going on would create a second Java object for the
			// same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs the Java class that stands for its own type. Creation
			// therefore goes by GetType() and the "()V" signature, not by the ECCurve constructor
			// ID.
			if (GetType () != typeof (ECCurve)) {
				// Creation runs in two steps. StartCreateInstance returns a local reference to the
				// new object, and SetHandle takes it over with TransferLocalRef.
				// FinishCreateInstance then runs the constructor on the handle already attached to
				// this wrapper.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Only an object of exactly type ECCurve reaches this point. The constructor ID is
			// fetched on the first such construction and reused afterwards.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor named by id_ctor on the handle set just above. The order
			// matters: the handle must exist before the constructor can be invoked on it.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate for Java calls of getFieldSize. It is built on first request and kept here, so
		/// every later request returns the same instance.
		/// </summary>
		static Delegate cb_getFieldSize;
		/// <summary>
		/// Named by the Register attribute on FieldSize. The runtime calls it when a managed type
		/// overrides that member and binds the Java native method to the delegate it returns.
		/// </summary>
		static Delegate GetGetFieldSizeHandler ()
		{
			if (cb_getFieldSize == null)
				cb_getFieldSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFieldSize);
			return cb_getFieldSize;
		}

		/// <summary>
		/// Entry point from Java. native__this is wrapped with DoNotTransfer because the reference
		/// belongs to the calling Java frame, and the virtual FieldSize then reaches the managed
		/// override.
		/// </summary>
		static int n_GetFieldSize (IntPtr jnienv, IntPtr native__this)
		{
			global::BC.Org.Bouncycastle.Math.EC.ECCurve __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECCurve> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FieldSize;
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed Infinity override.
		/// </summary>
		static Delegate cb_getInfinity;
		static Delegate GetGetInfinityHandler ()
		{
			if (cb_getInfinity == null)
				cb_getInfinity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInfinity);
			return cb_getInfinity;
		}

		/// <summary>
		/// Converts the managed point into a fresh local JNI reference, which the Java caller
		/// receives and owns as the return value.
		/// </summary>
		static IntPtr n_GetInfinity (IntPtr jnienv, IntPtr native__this)
		{
			global::BC.Org.Bouncycastle.Math.EC.ECCurve __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECCurve> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Infinity);
		}

		/// <summary>
		/// Cached delegate for Java calls of createPoint. Its Func has two references for the
		/// BigIntegers, then bool, then IntPtr for the result, matching the "(…Z)" descriptor.
		/// </summary>
		static Delegate cb_createPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z;
#pragma warning disable 0169
		static Delegate GetCreatePoint_Ljava_math_BigInteger_Ljava_math_BigInteger_ZHandler ()
		{
			if (cb_createPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z == null)
				cb_createPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_CreatePoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z);
			return cb_createPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z;
		}

		/// <summary>
		/// Both BigInteger arguments are wrapped with DoNotTransfer because the Java caller still
		/// owns those references. p2 arrives already marshalled from the JNI boolean.
		/// </summary>
		static IntPtr n_CreatePoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::BC.Org.Bouncycastle.Math.EC.ECCurve __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECCurve> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Math.BigInteger p0 = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Math.BigInteger p1 = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch sends the call to the managed subclass's CreatePoint override.
			global::BC.Org.Bouncycastle.Math.EC.ECPoint __ret = __this.CreatePoint (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls of decodePoint with a byte[] argument.
		/// </summary>
		static Delegate cb_decodePoint_arrayB;
#pragma warning disable 0169
		static Delegate GetDecodePoint_arrayBHandler ()
		{
			if (cb_decodePoint_arrayB == null)
				cb_decodePoint_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DecodePoint_arrayB);
			return cb_decodePoint_arrayB;
		}

		/// <summary>
		/// Copies the Java byte array into a managed array, runs the override, and then writes the
		/// managed array back into the Java array. Any bytes the override changed therefore become
		/// visible to the Java caller.
		/// </summary>
		static IntPtr n_DecodePoint_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BC.Org.Bouncycastle.Math.EC.ECCurve __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECCurve> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the elements, so the override works on a managed copy rather than on
			// the Java array itself.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::BC.Org.Bouncycastle.Math.EC.ECPoint __ret = __this.DecodePoint (p0);
			// The result handle is made before the copy-back. The returned reference does not
			// depend on the array write that follows.
			IntPtr __ret1 = JNIEnv.ToLocalJniHandle (__ret);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret1;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls of fromBigInteger.
		/// </summary>
		static Delegate cb_fromBigInteger_Ljava_math_BigInteger_;
#pragma warning disable 0169
		static Delegate GetFromBigInteger_Ljava_math_BigInteger_Handler ()
		{
			if (cb_fromBigInteger_Ljava_math_BigInteger_ == null)
				cb_fromBigInteger_Ljava_math_BigInteger_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FromBigInteger_Ljava_math_BigInteger_);
			return cb_fromBigInteger_Ljava_math_BigInteger_;
		}

		/// <summary>
		/// Wraps the caller's BigInteger without owning it, asks the managed override for a field
		/// element, and returns that element as a new local reference.
		/// </summary>
		static IntPtr n_FromBigInteger_Ljava_math_BigInteger_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BC.Org.Bouncycastle.Math.EC.ECCurve __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECCurve> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Math.BigInteger p0 = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::BC.Org.Bouncycastle.Math.EC.ECFieldElement __ret = __this.FromBigInteger (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls of getA, used only when a managed type overrides GetA.
		/// </summary>
		static Delegate cb_getA;
#pragma warning disable 0169
		static Delegate GetGetAHandler ()
		{
			if (cb_getA == null)
				cb_getA = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetA);
			return cb_getA;
		}

		/// <summary>
		/// Java-to-managed path for getA: it finds the peer, calls the virtual GetA and hands the
		/// result back as a local reference.
		/// </summary>
		static IntPtr n_GetA (IntPtr jnienv, IntPtr native__this)
		{
			global::BC.Org.Bouncycastle.Math.EC.ECCurve __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECCurve> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BC.Org.Bouncycastle.Math.EC.ECFieldElement __ret = __this.GetA ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Looked up against the ECCurve class. A method ID from a superclass is also valid on F2m
		/// and Fp instances, which inherit getA.
		/// </summary>
		static IntPtr id_getA;
		[global::Android.Runtime.Register ("getA", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetGetAHandler")]
		public virtual unsafe global::BC.Org.Bouncycastle.Math.EC.ECFieldElement GetA ()
		{
			if (id_getA == IntPtr.Zero)
				id_getA = JNIEnv.GetMethodID (class_ref, "getA", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;");
			// For an Fp instance, GetType() and ThresholdType are both Fp, so the virtual call
			// runs with id_getA. For a managed class derived from Fp they differ, and getA is
			// called nonvirtually on Fp's Java class, with its method ID fetched on each such
			// call.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod  (Handle, id_getA), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getA", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for Java calls of getB.
		/// </summary>
		static Delegate cb_getB;
#pragma warning disable 0169
		static Delegate GetGetBHandler ()
		{
			if (cb_getB == null)
				cb_getB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetB);
			return cb_getB;
		}

		/// <summary>
		/// Mirrors n_GetA: the peer is wrapped without ownership and the managed GetB result is
		/// returned as a local reference.
		/// </summary>
		static IntPtr n_GetB (IntPtr jnienv, IntPtr native__this)
		{
			global::BC.Org.Bouncycastle.Math.EC.ECCurve __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECCurve> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BC.Org.Bouncycastle.Math.EC.ECFieldElement __ret = __this.GetB ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getB on the ECCurve class. It is fetched once and shared by every instance
		/// that takes the virtual-call branch.
		/// </summary>
		static IntPtr id_getB;
		[global::Android.Runtime.Register ("getB", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetGetBHandler")]
		public virtual unsafe global::BC.Org.Bouncycastle.Math.EC.ECFieldElement GetB ()
		{
			if (id_getB == IntPtr.Zero)
				id_getB = JNIEnv.GetMethodID (class_ref, "getB", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;");
			// TransferLocalRef hands the local reference returned by the call to GetObject, which
			// takes charge of it. The caller must not delete it afterwards.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod  (Handle, id_getB), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getB", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Declared with no Java call behind it. F2m and Fp supply JNI-backed getters, and any
		/// other managed subclass must implement it; Java reaches that implementation through
		/// GetGetFieldSizeHandler.
		/// </summary>
		public abstract int FieldSize {
			[global::Android.Runtime.Register ("getFieldSize", "()I", "GetGetFieldSizeHandler")]
			get;
		}

		/// <summary>
		/// Abstract here; the concrete getters in F2m and Fp return the point from Java
		/// getInfinity.
		/// </summary>
		public abstract global::BC.Org.Bouncycastle.Math.EC.ECPoint Infinity {
			[global::Android.Runtime.Register ("getInfinity", "()Lbc/org/bouncycastle/math/ec/ECPoint;", "GetGetInfinityHandler")]
			get;
		}

		/// <summary>
		/// The Z in the descriptor is the Java boolean carried by p2. Java calls to a managed
		/// override enter through n_CreatePoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z.
		/// </summary>
		[global::Android.Runtime.Register ("createPoint", "(Ljava/math/BigInteger;Ljava/math/BigInteger;Z)Lbc/org/bouncycastle/math/ec/ECPoint;", "GetCreatePoint_Ljava_math_BigInteger_Ljava_math_BigInteger_ZHandler")]
		public abstract global::BC.Org.Bouncycastle.Math.EC.ECPoint CreatePoint (global::Java.Math.BigInteger p0, global::Java.Math.BigInteger p1, bool p2);

		/// <summary>
		/// Takes a byte array. The concrete overrides copy it to Java and back, so changes made on
		/// the Java side reach p0.
		/// </summary>
		[global::Android.Runtime.Register ("decodePoint", "([B)Lbc/org/bouncycastle/math/ec/ECPoint;", "GetDecodePoint_arrayBHandler")]
		public abstract global::BC.Org.Bouncycastle.Math.EC.ECPoint DecodePoint (byte[] p0);

		/// <summary>
		/// Abstract conversion of a BigInteger into a field element. F2m and Fp forward it to Java
		/// fromBigInteger.
		/// </summary>
		[global::Android.Runtime.Register ("fromBigInteger", "(Ljava/math/BigInteger;)Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetFromBigInteger_Ljava_math_BigInteger_Handler")]
		public abstract global::BC.Org.Bouncycastle.Math.EC.ECFieldElement FromBigInteger (global::Java.Math.BigInteger p0);

		// Metadata.xml XPath class reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECCurve.F2m']"
		[global::Android.Runtime.Register ("bc/org/bouncycastle/math/ec/ECCurve$F2m", DoNotGenerateAcw=true)]
		public class F2m : global::BC.Org.Bouncycastle.Math.EC.ECCurve {

			/// <summary>
			/// One cached constructor ID per Java constructor signature. Each stays zero until its
			/// overload first builds an object of exactly type F2m.
			/// </summary>
			static IntPtr id_ctor_IIIILjava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_;
			static IntPtr id_ctor_IIIILjava_math_BigInteger_Ljava_math_BigInteger_;
			static IntPtr id_ctor_IILjava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_;
			static IntPtr id_ctor_IILjava_math_BigInteger_Ljava_math_BigInteger_;

			/// <summary>
			/// F2m's own class cache. It hides the ECCurve field so the two classes never share a
			/// handle.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves "ECCurve$F2m", the JNI name of the nested Java class, and reuses it after
			/// the first lookup.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("bc/org/bouncycastle/math/ec/ECCurve$F2m", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used by the nonvirtual branch, so a managed subclass of F2m reaches F2m's Java
			/// methods rather than ECCurve's.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (F2m); }
			}

			/// <summary>
			/// Wraps an existing reference, for use when Java hands out an F2m or when the runtime
			/// activates a peer.
			/// </summary>
			protected F2m (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// In the descriptor, IIII maps p0–p3 to JNI ints and the four BigInteger entries map
			/// p4–p7 to object references, in that order.
			/// </summary>
			[Register (".ctor", "(IIIILjava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;)V", "")]
			public unsafe F2m (int p0, int p1, int p2, int p3, global::Java.Math.BigInteger p4, global::Java.Math.BigInteger p5, global::Java.Math.BigInteger p6, global::Java.Math.BigInteger p7)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Eight JValue slots on the stack, valid only while this constructor runs. JNI
				// reads them by position with no type check, so their order must follow the
				// descriptor exactly.
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (p7);
				// A managed subclass of F2m is created through its own Java type, with the same
				// descriptor and arguments.
				if (GetType () != typeof (F2m)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(IIIILjava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(IIIILjava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;)V", __args);
					return;
				}

				// Reached only for exactly F2m. The eight-argument constructor ID is fetched once
				// for the process.
				if (id_ctor_IIIILjava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_ == IntPtr.Zero)
					id_ctor_IIIILjava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_ = JNIEnv.GetMethodID (class_ref, "<init>", "(IIIILjava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_IIIILjava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIIILjava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_, __args);
			}

			/// <summary>
			/// Six-argument form: four ints p0–p3 followed by two BigIntegers p4 and p5, matching
			/// "(IIIILjava/math/BigInteger;Ljava/math/BigInteger;)V".
			/// </summary>
			[Register (".ctor", "(IIIILjava/math/BigInteger;Ljava/math/BigInteger;)V", "")]
			public unsafe F2m (int p0, int p1, int p2, int p3, global::Java.Math.BigInteger p4, global::Java.Math.BigInteger p5)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Six slots, one per descriptor entry, filled in descriptor order.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				if (GetType () != typeof (F2m)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(IIIILjava/math/BigInteger;Ljava/math/BigInteger;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(IIIILjava/math/BigInteger;Ljava/math/BigInteger;)V", __args);
					return;
				}

				// This overload has its own ID field, separate from the eight-argument one,
				// because each descriptor names a different Java constructor.
				if (id_ctor_IIIILjava_math_BigInteger_Ljava_math_BigInteger_ == IntPtr.Zero)
					id_ctor_IIIILjava_math_BigInteger_Ljava_math_BigInteger_ = JNIEnv.GetMethodID (class_ref, "<init>", "(IIIILjava/math/BigInteger;Ljava/math/BigInteger;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_IIIILjava_math_BigInteger_Ljava_math_BigInteger_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIIILjava_math_BigInteger_Ljava_math_BigInteger_, __args);
			}

			/// <summary>
			/// Two ints p0 and p1 come first, then four BigIntegers p2–p5.
			/// </summary>
			[Register (".ctor", "(IILjava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;)V", "")]
			public unsafe F2m (int p0, int p1, global::Java.Math.BigInteger p2, global::Java.Math.BigInteger p3, global::Java.Math.BigInteger p4, global::Java.Math.BigInteger p5)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// For example, __args[1] holds the int p1 and __args[2] holds the reference for
				// p2, as the descriptor's II then BigInteger order requires.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				if (GetType () != typeof (F2m)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(IILjava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(IILjava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;)V", __args);
					return;
				}

				if (id_ctor_IILjava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_ == IntPtr.Zero)
					id_ctor_IILjava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_ = JNIEnv.GetMethodID (class_ref, "<init>", "(IILjava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_IILjava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IILjava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_, __args);
			}

			/// <summary>
			/// Shortest F2m form: two ints and two BigIntegers, packed into four slots.
			/// </summary>
			[Register (".ctor", "(IILjava/math/BigInteger;Ljava/math/BigInteger;)V", "")]
			public unsafe F2m (int p0, int p1, global::Java.Math.BigInteger p2, global::Java.Math.BigInteger p3)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Four slots: indices 0 and 1 are ints, indices 2 and 3 are object references.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				if (GetType () != typeof (F2m)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(IILjava/math/BigInteger;Ljava/math/BigInteger;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(IILjava/math/BigInteger;Ljava/math/BigInteger;)V", __args);
					return;
				}

				if (id_ctor_IILjava_math_BigInteger_Ljava_math_BigInteger_ == IntPtr.Zero)
					id_ctor_IILjava_math_BigInteger_Ljava_math_BigInteger_ = JNIEnv.GetMethodID (class_ref, "<init>", "(IILjava/math/BigInteger;Ljava/math/BigInteger;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_IILjava_math_BigInteger_Ljava_math_BigInteger_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IILjava_math_BigInteger_Ljava_math_BigInteger_, __args);
			}

			/// <summary>
			/// F2m declares its own handler statics. Its Register attributes name these getters, so
			/// the runtime finds them on F2m rather than on ECCurve.
			/// </summary>
			static Delegate cb_getFieldSize;
#pragma warning disable 0169
			static Delegate GetGetFieldSizeHandler ()
			{
				if (cb_getFieldSize == null)
					cb_getFieldSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFieldSize);
				return cb_getFieldSize;
			}

			/// <summary>
			/// Routes Java getFieldSize on a managed subclass of F2m to that subclass's FieldSize
			/// override.
			/// </summary>
			static int n_GetFieldSize (IntPtr jnienv, IntPtr native__this)
			{
				global::BC.Org.Bouncycastle.Math.EC.ECCurve.F2m __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECCurve.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.FieldSize;
			}
#pragma warning restore 0169

			static Delegate cb_getInfinity;
#pragma warning disable 0169
			static Delegate GetGetInfinityHandler ()
			{
				if (cb_getInfinity == null)
					cb_getInfinity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInfinity);
				return cb_getInfinity;
			}

			/// <summary>
			/// Returns a new local reference to the managed Infinity result, for Java to own.
			/// </summary>
			static IntPtr n_GetInfinity (IntPtr jnienv, IntPtr native__this)
			{
				global::BC.Org.Bouncycastle.Math.EC.ECCurve.F2m __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECCurve.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Infinity);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for Java calls of isKoblitz. Its Func returns bool to match the Z
			/// return type.
			/// </summary>
			static Delegate cb_isKoblitz;
#pragma warning disable 0169
			static Delegate GetIsKoblitzHandler ()
			{
				if (cb_isKoblitz == null)
					cb_isKoblitz = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsKoblitz);
				return cb_isKoblitz;
			}

			/// <summary>
			/// The value of the virtual IsKoblitz goes back to Java as a JNI boolean.
			/// </summary>
			static bool n_IsKoblitz (IntPtr jnienv, IntPtr native__this)
			{
				global::BC.Org.Bouncycastle.Math.EC.ECCurve.F2m __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECCurve.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsKoblitz;
			}
#pragma warning restore 0169

			static Delegate cb_isTrinomial;
#pragma warning disable 0169
			static Delegate GetIsTrinomialHandler ()
			{
				if (cb_isTrinomial == null)
					cb_isTrinomial = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTrinomial);
				return cb_isTrinomial;
			}

			/// <summary>
			/// Java-to-managed entry for isTrinomial, resolving the peer without taking over
			/// native__this.
			/// </summary>
			static bool n_IsTrinomial (IntPtr jnienv, IntPtr native__this)
			{
				global::BC.Org.Bouncycastle.Math.EC.ECCurve.F2m __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECCurve.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsTrinomial;
			}
#pragma warning restore 0169

			static Delegate cb_getK1;
#pragma warning disable 0169
			static Delegate GetGetK1Handler ()
			{
				if (cb_getK1 == null)
					cb_getK1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetK1);
				return cb_getK1;
			}

			/// <summary>
			/// K1, K2 and K3 each have their own handler and delegate pair. Here the int result of
			/// K1 is returned as is.
			/// </summary>
			static int n_GetK1 (IntPtr jnienv, IntPtr native__this)
			{
				global::BC.Org.Bouncycastle.Math.EC.ECCurve.F2m __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECCurve.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.K1;
			}
#pragma warning restore 0169

			static Delegate cb_getK2;
#pragma warning disable 0169
			static Delegate GetGetK2Handler ()
			{
				if (cb_getK2 == null)
					cb_getK2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetK2);
				return cb_getK2;
			}

			/// <summary>
			/// Same route as n_GetK1, for the K2 getter.
			/// </summary>
			static int n_GetK2 (IntPtr jnienv, IntPtr native__this)
			{
				global::BC.Org.Bouncycastle.Math.EC.ECCurve.F2m __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECCurve.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.K2;
			}
#pragma warning restore 0169

			static Delegate cb_getK3;
#pragma warning disable 0169
			static Delegate GetGetK3Handler ()
			{
				if (cb_getK3 == null)
					cb_getK3 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetK3);
				return cb_getK3;
			}

			/// <summary>
			/// Same route as n_GetK1, for the K3 getter.
			/// </summary>
			static int n_GetK3 (IntPtr jnienv, IntPtr native__this)
			{
				global::BC.Org.Bouncycastle.Math.EC.ECCurve.F2m __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECCurve.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.K3;
			}
#pragma warning restore 0169

			static Delegate cb_createPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z;
#pragma warning disable 0169
			static Delegate GetCreatePoint_Ljava_math_BigInteger_Ljava_math_BigInteger_ZHandler ()
			{
				if (cb_createPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z == null)
					cb_createPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_CreatePoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z);
				return cb_createPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z;
			}

			/// <summary>
			/// Both BigInteger arguments stay owned by the Java caller; only the result is turned
			/// into a new local reference.
			/// </summary>
			static IntPtr n_CreatePoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
			{
				global::BC.Org.Bouncycastle.Math.EC.ECCurve.F2m __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECCurve.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Math.BigInteger p0 = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Math.BigInteger p1 = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::BC.Org.Bouncycastle.Math.EC.ECPoint __ret = __this.CreatePoint (p0, p1, p2);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			static Delegate cb_decodePoint_arrayB;
#pragma warning disable 0169
			static Delegate GetDecodePoint_arrayBHandler ()
			{
				if (cb_decodePoint_arrayB == null)
					cb_decodePoint_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DecodePoint_arrayB);
				return cb_decodePoint_arrayB;
			}

			/// <summary>
			/// The managed array is written back into the Java array after the call, so changes
			/// made by an override reach the Java caller. Nothing is copied back when p0 is null.
			/// </summary>
			static IntPtr n_DecodePoint_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::BC.Org.Bouncycastle.Math.EC.ECCurve.F2m __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECCurve.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				global::BC.Org.Bouncycastle.Math.EC.ECPoint __ret = __this.DecodePoint (p0);
				IntPtr __ret1 = JNIEnv.ToLocalJniHandle (__ret);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
				return __ret1;
			}
#pragma warning restore 0169

			static Delegate cb_fromBigInteger_Ljava_math_BigInteger_;
#pragma warning disable 0169
			static Delegate GetFromBigInteger_Ljava_math_BigInteger_Handler ()
			{
				if (cb_fromBigInteger_Ljava_math_BigInteger_ == null)
					cb_fromBigInteger_Ljava_math_BigInteger_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FromBigInteger_Ljava_math_BigInteger_);
				return cb_fromBigInteger_Ljava_math_BigInteger_;
			}

			/// <summary>
			/// Wraps the incoming BigInteger with DoNotTransfer and returns the managed
			/// FromBigInteger result as a local reference.
			/// </summary>
			static IntPtr n_FromBigInteger_Ljava_math_BigInteger_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::BC.Org.Bouncycastle.Math.EC.ECCurve.F2m __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECCurve.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Math.BigInteger p0 = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::BC.Org.Bouncycastle.Math.EC.ECFieldElement __ret = __this.FromBigInteger (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			static Delegate cb_getH;
#pragma warning disable 0169
			static Delegate GetGetHHandler ()
			{
				if (cb_getH == null)
					cb_getH = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetH);
				return cb_getH;
			}

			/// <summary>
			/// GetH returns a Java.Math.BigInteger, which goes back to Java as a fresh local
			/// reference.
			/// </summary>
			static IntPtr n_GetH (IntPtr jnienv, IntPtr native__this)
			{
				global::BC.Org.Bouncycastle.Math.EC.ECCurve.F2m __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECCurve.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Math.BigInteger __ret = __this.GetH ();
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			static Delegate cb_getM;
#pragma warning disable 0169
			static Delegate GetGetMHandler ()
			{
				if (cb_getM == null)
					cb_getM = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetM);
				return cb_getM;
			}

			/// <summary>
			/// GetM returns an int, so the result is passed straight back with no handle
			/// conversion.
			/// </summary>
			static int n_GetM (IntPtr jnienv, IntPtr native__this)
			{
				global::BC.Org.Bouncycastle.Math.EC.ECCurve.F2m __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECCurve.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GetM ();
			}
#pragma warning restore 0169

			static Delegate cb_getN;
#pragma warning disable 0169
			static Delegate GetGetNHandler ()
			{
				if (cb_getN == null)
					cb_getN = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetN);
				return cb_getN;
			}

			/// <summary>
			/// The GetN result is returned as a local reference in the same way as GetH.
			/// </summary>
			static IntPtr n_GetN (IntPtr jnienv, IntPtr native__this)
			{
				global::BC.Org.Bouncycastle.Math.EC.ECCurve.F2m __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECCurve.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Math.BigInteger __ret = __this.GetN ();
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached on F2m's class for the FieldSize getter.
			/// </summary>
			static IntPtr id_getFieldSize;
			/// <summary>
			/// Supplies the body that ECCurve leaves abstract. The int comes straight from
			/// CallIntMethod and needs no wrapper object.
			/// </summary>
			public override int FieldSize {
				[Register ("getFieldSize", "()I", "GetGetFieldSizeHandler")]
				get {
					if (id_getFieldSize == IntPtr.Zero)
						id_getFieldSize = JNIEnv.GetMethodID (class_ref, "getFieldSize", "()I");
					if (GetType () == ThresholdType)
						 return JNIEnv.CallIntMethod  (Handle, id_getFieldSize);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFieldSize", "()I"));
				}
			}

			static IntPtr id_getInfinity;
			/// <summary>
			/// Infinity from Java getInfinity. The returned local reference is owned by GetObject
			/// through TransferLocalRef.
			/// </summary>
			public override global::BC.Org.Bouncycastle.Math.EC.ECPoint Infinity {
				[Register ("getInfinity", "()Lbc/org/bouncycastle/math/ec/ECPoint;", "GetGetInfinityHandler")]
				get {
					if (id_getInfinity == IntPtr.Zero)
						id_getInfinity = JNIEnv.GetMethodID (class_ref, "getInfinity", "()Lbc/org/bouncycastle/math/ec/ECPoint;");
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallObjectMethod  (Handle, id_getInfinity), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInfinity", "()Lbc/org/bouncycastle/math/ec/ECPoint;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_isKoblitz;
			/// <summary>
			/// Virtual rather than an override, so a managed subclass may replace it; Java calls
			/// then arrive through n_IsKoblitz.
			/// </summary>
			public virtual bool IsKoblitz {
				[Register ("isKoblitz", "()Z", "GetIsKoblitzHandler")]
				get {
					if (id_isKoblitz == IntPtr.Zero)
						id_isKoblitz = JNIEnv.GetMethodID (class_ref, "isKoblitz", "()Z");
					if (GetType () == ThresholdType)
						 return JNIEnv.CallBooleanMethod  (Handle, id_isKoblitz);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isKoblitz", "()Z"));
				}
			}

			static IntPtr id_isTrinomial;
			/// <summary>
			/// Reads the Java boolean from isTrinomial through CallBooleanMethod, or nonvirtually
			/// on F2m's class when the object is a managed subclass.
			/// </summary>
			public virtual bool IsTrinomial {
				[Register ("isTrinomial", "()Z", "GetIsTrinomialHandler")]
				get {
					if (id_isTrinomial == IntPtr.Zero)
						id_isTrinomial = JNIEnv.GetMethodID (class_ref, "isTrinomial", "()Z");
					if (GetType () == ThresholdType)
						 return JNIEnv.CallBooleanMethod  (Handle, id_isTrinomial);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTrinomial", "()Z"));
				}
			}

			static IntPtr id_getK1;
			/// <summary>
			/// Int getter for Java getK1. The method ID is cached after the first read.
			/// </summary>
			public virtual int K1 {
				[Register ("getK1", "()I", "GetGetK1Handler")]
				get {
					if (id_getK1 == IntPtr.Zero)
						id_getK1 = JNIEnv.GetMethodID (class_ref, "getK1", "()I");
					if (GetType () == ThresholdType)
						 return JNIEnv.CallIntMethod  (Handle, id_getK1);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getK1", "()I"));
				}
			}

			static IntPtr id_getK2;
			/// <summary>
			/// Int getter for Java getK2, with the same caching and dispatch as K1.
			/// </summary>
			public virtual int K2 {
				[Register ("getK2", "()I", "GetGetK2Handler")]
				get {
					if (id_getK2 == IntPtr.Zero)
						id_getK2 = JNIEnv.GetMethodID (class_ref, "getK2", "()I");
					if (GetType () == ThresholdType)
						 return JNIEnv.CallIntMethod  (Handle, id_getK2);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getK2", "()I"));
				}
			}

			static IntPtr id_getK3;
			/// <summary>
			/// Int getter for Java getK3, with the same caching and dispatch as K1.
			/// </summary>
			public virtual int K3 {
				[Register ("getK3", "()I", "GetGetK3Handler")]
				get {
					if (id_getK3 == IntPtr.Zero)
						id_getK3 = JNIEnv.GetMethodID (class_ref, "getK3", "()I");
					if (GetType () == ThresholdType)
						 return JNIEnv.CallIntMethod  (Handle, id_getK3);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getK3", "()I"));
				}
			}

			static IntPtr id_createPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z;
			[global::Android.Runtime.Register ("createPoint", "(Ljava/math/BigInteger;Ljava/math/BigInteger;Z)Lbc/org/bouncycastle/math/ec/ECPoint;", "GetCreatePoint_Ljava_math_BigInteger_Ljava_math_BigInteger_ZHandler")]
			public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECPoint CreatePoint (global::Java.Math.BigInteger p0, global::Java.Math.BigInteger p1, bool p2)
			{
				if (id_createPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z == IntPtr.Zero)
					id_createPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z = JNIEnv.GetMethodID (class_ref, "createPoint", "(Ljava/math/BigInteger;Ljava/math/BigInteger;Z)Lbc/org/bouncycastle/math/ec/ECPoint;");
				// Three stack slots: the two BigInteger references, then p2 as a JNI boolean, in
				// descriptor order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallObjectMethod (Handle, id_createPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createPoint", "(Ljava/math/BigInteger;Ljava/math/BigInteger;Z)Lbc/org/bouncycastle/math/ec/ECPoint;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_decodePoint_arrayB;
			[global::Android.Runtime.Register ("decodePoint", "([B)Lbc/org/bouncycastle/math/ec/ECPoint;", "GetDecodePoint_arrayBHandler")]
			public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECPoint DecodePoint (byte[] p0)
			{
				if (id_decodePoint_arrayB == IntPtr.Zero)
					id_decodePoint_arrayB = JNIEnv.GetMethodID (class_ref, "decodePoint", "([B)Lbc/org/bouncycastle/math/ec/ECPoint;");
				// NewArray makes a Java copy of p0, which Java decodePoint receives in place of
				// the managed array.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				// The try holds the call so the cleanup in finally also runs when the Java method
				// throws.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallObjectMethod (Handle, id_decodePoint_arrayB, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodePoint", "([B)Lbc/org/bouncycastle/math/ec/ECPoint;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Copies the Java array back into p0 so any changes made by Java are seen by
					// the caller, then deletes the local reference. Both steps are skipped when p0
					// is null.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			static IntPtr id_fromBigInteger_Ljava_math_BigInteger_;
			[global::Android.Runtime.Register ("fromBigInteger", "(Ljava/math/BigInteger;)Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetFromBigInteger_Ljava_math_BigInteger_Handler")]
			public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECFieldElement FromBigInteger (global::Java.Math.BigInteger p0)
			{
				if (id_fromBigInteger_Ljava_math_BigInteger_ == IntPtr.Zero)
					id_fromBigInteger_Ljava_math_BigInteger_ = JNIEnv.GetMethodID (class_ref, "fromBigInteger", "(Ljava/math/BigInteger;)Lbc/org/bouncycastle/math/ec/ECFieldElement;");
				// One slot holding the BigInteger reference for fromBigInteger.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod (Handle, id_fromBigInteger_Ljava_math_BigInteger_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fromBigInteger", "(Ljava/math/BigInteger;)Lbc/org/bouncycastle/math/ec/ECFieldElement;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_getH;
			[global::Android.Runtime.Register ("getH", "()Ljava/math/BigInteger;", "GetGetHHandler")]
			public virtual unsafe global::Java.Math.BigInteger GetH ()
			{
				if (id_getH == IntPtr.Zero)
					id_getH = JNIEnv.GetMethodID (class_ref, "getH", "()Ljava/math/BigInteger;");
				// Returns the Java getH BigInteger wrapped through GetObject, which takes over the
				// returned local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (JNIEnv.CallObjectMethod  (Handle, id_getH), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getH", "()Ljava/math/BigInteger;")), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_getM;
			[global::Android.Runtime.Register ("getM", "()I", "GetGetMHandler")]
			public virtual unsafe int GetM ()
			{
				if (id_getM == IntPtr.Zero)
					id_getM = JNIEnv.GetMethodID (class_ref, "getM", "()I");
				// GetM yields a plain int through CallIntMethod or CallNonvirtualIntMethod, with
				// no object wrapping.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getM);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getM", "()I"));
			}

			static IntPtr id_getN;
			[global::Android.Runtime.Register ("getN", "()Ljava/math/BigInteger;", "GetGetNHandler")]
			public virtual unsafe global::Java.Math.BigInteger GetN ()
			{
				if (id_getN == IntPtr.Zero)
					id_getN = JNIEnv.GetMethodID (class_ref, "getN", "()Ljava/math/BigInteger;");
				// Same shape as GetH, for Java getN.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (JNIEnv.CallObjectMethod  (Handle, id_getN), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getN", "()Ljava/math/BigInteger;")), JniHandleOwnership.TransferLocalRef);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECCurve.Fp']"
		[global::Android.Runtime.Register ("bc/org/bouncycastle/math/ec/ECCurve$Fp", DoNotGenerateAcw=true)]
		public class Fp : global::BC.Org.Bouncycastle.Math.EC.ECCurve {

			/// <summary>
			/// The one constructor ID Fp needs, for the three-BigInteger Java constructor. It is
			/// fetched on first use.
			/// </summary>
			static IntPtr id_ctor_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_;

			/// <summary>
			/// Fp's own class cache, hiding the ECCurve slot as F2m does.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves "ECCurve$Fp" once and returns the cached handle on later reads.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("bc/org/bouncycastle/math/ec/ECCurve$Fp", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// For an Fp instance, GetType() equals this and wrapper calls dispatch virtually. A
			/// managed subclass of Fp takes the nonvirtual path into Fp's Java methods.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Fp); }
			}

			/// <summary>
			/// Wraps a Java reference that already exists, for example one returned from a Java
			/// call as an Fp.
			/// </summary>
			protected Fp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Three BigIntegers p0–p2 make up the whole descriptor, so every slot below holds an
			/// object reference.
			/// </summary>
			[Register (".ctor", "(Ljava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;)V", "")]
			public unsafe Fp (global::Java.Math.BigInteger p0, global::Java.Math.BigInteger p1, global::Java.Math.BigInteger p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already attached, the Java object already exists, and creating
				// another would leave the wrapper paired with a duplicate.
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// A managed subclass of Fp is created through its own Java type rather than
				// through the Fp constructor ID.
				if (GetType () != typeof (Fp)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;)V", __args);
					return;
				}

				// Only objects of exactly type Fp reach here. The constructor ID is fetched once
				// and then reused.
				if (id_ctor_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_ == IntPtr.Zero)
					id_ctor_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_, __args);
			}

			/// <summary>
			/// Fp's own handler statics, named by the Register attributes on Fp's members.
			/// </summary>
			static Delegate cb_getFieldSize;
#pragma warning disable 0169
			static Delegate GetGetFieldSizeHandler ()
			{
				if (cb_getFieldSize == null)
					cb_getFieldSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFieldSize);
				return cb_getFieldSize;
			}

			/// <summary>
			/// Routes Java getFieldSize on a managed subclass of Fp to its FieldSize override.
			/// </summary>
			static int n_GetFieldSize (IntPtr jnienv, IntPtr native__this)
			{
				global::BC.Org.Bouncycastle.Math.EC.ECCurve.Fp __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECCurve.Fp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.FieldSize;
			}
#pragma warning restore 0169

			static Delegate cb_getInfinity;
#pragma warning disable 0169
			static Delegate GetGetInfinityHandler ()
			{
				if (cb_getInfinity == null)
					cb_getInfinity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInfinity);
				return cb_getInfinity;
			}

			/// <summary>
			/// Returns the managed Infinity point as a new local reference for Java.
			/// </summary>
			static IntPtr n_GetInfinity (IntPtr jnienv, IntPtr native__this)
			{
				global::BC.Org.Bouncycastle.Math.EC.ECCurve.Fp __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECCurve.Fp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Infinity);
			}
#pragma warning restore 0169

			static Delegate cb_createPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z;
#pragma warning disable 0169
			static Delegate GetCreatePoint_Ljava_math_BigInteger_Ljava_math_BigInteger_ZHandler ()
			{
				if (cb_createPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z == null)
					cb_createPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_CreatePoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z);
				return cb_createPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z;
			}

			/// <summary>
			/// The BigInteger arguments stay owned by Java; the CreatePoint result crosses back as
			/// a local reference.
			/// </summary>
			static IntPtr n_CreatePoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
			{
				global::BC.Org.Bouncycastle.Math.EC.ECCurve.Fp __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECCurve.Fp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Math.BigInteger p0 = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Math.BigInteger p1 = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::BC.Org.Bouncycastle.Math.EC.ECPoint __ret = __this.CreatePoint (p0, p1, p2);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			static Delegate cb_decodePoint_arrayB;
#pragma warning disable 0169
			static Delegate GetDecodePoint_arrayBHandler ()
			{
				if (cb_decodePoint_arrayB == null)
					cb_decodePoint_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DecodePoint_arrayB);
				return cb_decodePoint_arrayB;
			}

			/// <summary>
			/// Copies the array in, calls DecodePoint, and writes the managed array back into the
			/// Java array when p0 is not null.
			/// </summary>
			static IntPtr n_DecodePoint_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::BC.Org.Bouncycastle.Math.EC.ECCurve.Fp __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECCurve.Fp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				global::BC.Org.Bouncycastle.Math.EC.ECPoint __ret = __this.DecodePoint (p0);
				IntPtr __ret1 = JNIEnv.ToLocalJniHandle (__ret);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
				return __ret1;
			}
#pragma warning restore 0169

			static Delegate cb_fromBigInteger_Ljava_math_BigInteger_;
#pragma warning disable 0169
			static Delegate GetFromBigInteger_Ljava_math_BigInteger_Handler ()
			{
				if (cb_fromBigInteger_Ljava_math_BigInteger_ == null)
					cb_fromBigInteger_Ljava_math_BigInteger_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FromBigInteger_Ljava_math_BigInteger_);
				return cb_fromBigInteger_Ljava_math_BigInteger_;
			}

			/// <summary>
			/// Passes the caller's BigInteger to the managed FromBigInteger without taking over its
			/// reference.
			/// </summary>
			static IntPtr n_FromBigInteger_Ljava_math_BigInteger_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::BC.Org.Bouncycastle.Math.EC.ECCurve.Fp __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECCurve.Fp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Math.BigInteger p0 = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::BC.Org.Bouncycastle.Math.EC.ECFieldElement __ret = __this.FromBigInteger (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for Java calls of getQ.
			/// </summary>
			static Delegate cb_getQ;
#pragma warning disable 0169
			static Delegate GetGetQHandler ()
			{
				if (cb_getQ == null)
					cb_getQ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQ);
				return cb_getQ;
			}

			/// <summary>
			/// The BigInteger from the virtual GetQ is handed back to Java as a fresh local
			/// reference.
			/// </summary>
			static IntPtr n_GetQ (IntPtr jnienv, IntPtr native__this)
			{
				global::BC.Org.Bouncycastle.Math.EC.ECCurve.Fp __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECCurve.Fp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Math.BigInteger __ret = __this.GetQ ();
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached on Fp's class for the getFieldSize call below.
			/// </summary>
			static IntPtr id_getFieldSize;
			public override int FieldSize {
				[Register ("getFieldSize", "()I", "GetGetFieldSizeHandler")]
				get {
					if (id_getFieldSize == IntPtr.Zero)
						id_getFieldSize = JNIEnv.GetMethodID (class_ref, "getFieldSize", "()I");
					// If the object is exactly Fp, the cached ID gives a virtual call. If not, the
					// ID is looked up on ThresholdClass for a nonvirtual call.
					if (GetType () == ThresholdType)
						 return JNIEnv.CallIntMethod  (Handle, id_getFieldSize);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFieldSize", "()I"));
				}
			}

			static IntPtr id_getInfinity;
			public override global::BC.Org.Bouncycastle.Math.EC.ECPoint Infinity {
				[Register ("getInfinity", "()Lbc/org/bouncycastle/math/ec/ECPoint;", "GetGetInfinityHandler")]
				get {
					if (id_getInfinity == IntPtr.Zero)
						id_getInfinity = JNIEnv.GetMethodID (class_ref, "getInfinity", "()Lbc/org/bouncycastle/math/ec/ECPoint;");
					// The returned local reference is owned by GetObject through TransferLocalRef.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallObjectMethod  (Handle, id_getInfinity), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInfinity", "()Lbc/org/bouncycastle/math/ec/ECPoint;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_createPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z;
			[global::Android.Runtime.Register ("createPoint", "(Ljava/math/BigInteger;Ljava/math/BigInteger;Z)Lbc/org/bouncycastle/math/ec/ECPoint;", "GetCreatePoint_Ljava_math_BigInteger_Ljava_math_BigInteger_ZHandler")]
			public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECPoint CreatePoint (global::Java.Math.BigInteger p0, global::Java.Math.BigInteger p1, bool p2)
			{
				if (id_createPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z == IntPtr.Zero)
					id_createPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z = JNIEnv.GetMethodID (class_ref, "createPoint", "(Ljava/math/BigInteger;Ljava/math/BigInteger;Z)Lbc/org/bouncycastle/math/ec/ECPoint;");
				// Three slots in descriptor order: the two BigInteger references and then the
				// boolean p2.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallObjectMethod (Handle, id_createPoint_Ljava_math_BigInteger_Ljava_math_BigInteger_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createPoint", "(Ljava/math/BigInteger;Ljava/math/BigInteger;Z)Lbc/org/bouncycastle/math/ec/ECPoint;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_decodePoint_arrayB;
			[global::Android.Runtime.Register ("decodePoint", "([B)Lbc/org/bouncycastle/math/ec/ECPoint;", "GetDecodePoint_arrayBHandler")]
			public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECPoint DecodePoint (byte[] p0)
			{
				if (id_decodePoint_arrayB == IntPtr.Zero)
					id_decodePoint_arrayB = JNIEnv.GetMethodID (class_ref, "decodePoint", "([B)Lbc/org/bouncycastle/math/ec/ECPoint;");
				// Java receives a fresh array made from p0, not p0 itself.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallObjectMethod (Handle, id_decodePoint_arrayB, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodePoint", "([B)Lbc/org/bouncycastle/math/ec/ECPoint;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs after success or a Java exception alike. It copies the Java array back
					// into p0 and deletes the local reference, and does neither when p0 is null.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			static IntPtr id_fromBigInteger_Ljava_math_BigInteger_;
			[global::Android.Runtime.Register ("fromBigInteger", "(Ljava/math/BigInteger;)Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetFromBigInteger_Ljava_math_BigInteger_Handler")]
			public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECFieldElement FromBigInteger (global::Java.Math.BigInteger p0)
			{
				if (id_fromBigInteger_Ljava_math_BigInteger_ == IntPtr.Zero)
					id_fromBigInteger_Ljava_math_BigInteger_ = JNIEnv.GetMethodID (class_ref, "fromBigInteger", "(Ljava/math/BigInteger;)Lbc/org/bouncycastle/math/ec/ECFieldElement;");
				// One slot holding the BigInteger reference passed to Java fromBigInteger.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod (Handle, id_fromBigInteger_Ljava_math_BigInteger_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fromBigInteger", "(Ljava/math/BigInteger;)Lbc/org/bouncycastle/math/ec/ECFieldElement;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_getQ;
			[global::Android.Runtime.Register ("getQ", "()Ljava/math/BigInteger;", "GetGetQHandler")]
			public virtual unsafe global::Java.Math.BigInteger GetQ ()
			{
				// getQ is declared only on Fp's Java class, so its ID is looked up against Fp's
				// class_ref.
				if (id_getQ == IntPtr.Zero)
					id_getQ = JNIEnv.GetMethodID (class_ref, "getQ", "()Ljava/math/BigInteger;");
				// A managed subclass of Fp that overrides GetQ and calls base takes the nonvirtual
				// branch, which reaches Fp's Java getQ instead of looping back to the override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (JNIEnv.CallObjectMethod  (Handle, id_getQ), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getQ", "()Ljava/math/BigInteger;")), JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
