/*
 * Exposes the Java elliptic-curve point class bc/org/bouncycastle/math/ec/ECPoint and its nested
 * Fp and F2m classes to managed code through JNI. Each managed call looks up and caches a Java
 * method, field or constructor ID. It packs the arguments into a stack-allocated jvalue array,
 * calls into Java, and then wraps the returned reference or copies the returned array. Each type
 * keeps its own cached Java class reference, and its ThresholdType and ThresholdClass decide
 * whether a call uses virtual dispatch or goes straight to that type's Java implementation. Calls
 * in the other direction run through the n_ methods and their Get...Handler factories: when Java
 * calls a method that a managed subclass overrides, these static callbacks find the managed peer
 * and forward to its override.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace BC.Org.Bouncycastle.Math.EC {

	// Metadata.xml XPath class reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint']"
	[global::Android.Runtime.Register ("bc/org/bouncycastle/math/ec/ECPoint", DoNotGenerateAcw=true)]
	public abstract class ECPoint : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint']/field[@name='d']"
		[Register ("d")]
		protected bool D {
			// Reads the Java boolean field named d on every access; no copy is kept on the managed
			// side. The field ID is looked up on the ECPoint class, so it also serves Fp, F2m and
			// managed subclass instances, because their Java objects are all ECPoint instances.
			get {
				if (d_jfieldId == IntPtr.Zero)
					d_jfieldId = JNIEnv.GetFieldID (class_ref, "d", "Z");
				return JNIEnv.GetBooleanField (Handle, d_jfieldId);
			}
			// Writes the value straight into the Java field, so Java code that reads d afterwards
			// sees it at once. The setter shares d_jfieldId with the getter, and whichever
			// accessor runs first fills it.
			set {
				if (d_jfieldId == IntPtr.Zero)
					d_jfieldId = JNIEnv.GetFieldID (class_ref, "d", "Z");
				JNIEnv.SetField (Handle, d_jfieldId, value);
			}
		}

		/// <summary>
		/// JNI field ID for d, IntPtr.Zero until first use. A JNI field ID stays valid while its
		/// class is loaded, so one lookup serves all later reads and writes.
		/// </summary>
		static IntPtr d_jfieldId;

		/// <summary>
		/// Slot that JNIEnv.FindClass fills with the Java class reference on first use. It is
		/// declared new to hide the inherited member of that name, and Fp and F2m hide it again, so
		/// each type caches its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves bc/org/bouncycastle/math/ec/ECPoint by its JNI name and reuses
		/// java_class_handle once it is filled. Every method, field and constructor ID declared in
		/// ECPoint is looked up against this class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("bc/org/bouncycastle/math/ec/ECPoint", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class whose implementation runs when a call must bypass virtual dispatch through
		/// the CallNonvirtual... branches below; Fp and F2m return their own classes here.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every bound call compares GetType () with this value. If they are equal, the object is
		/// exactly this bound type, so a plain virtual Java call is used. If they differ, the
		/// object is a managed subclass, and a virtual Java call could be routed back into a
		/// managed override that would call itself again.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ECPoint); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer decides who
		/// owns the reference: TransferLocalRef or TransferGlobalRef hands it to the wrapper, while
		/// DoNotTransfer leaves it with the caller. Subclasses chain their own handles through it.
		/// </summary>
		protected ECPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ID of the Java three-argument constructor, looked up on the ECPoint class the first time
		/// it is needed and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECFieldElement_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint']/constructor[@name='ECPoint' and count(parameter)=3 and parameter[1][@type='bc.org.bouncycastle.math.ec.ECCurve'] and parameter[2][@type='bc.org.bouncycastle.math.ec.ECFieldElement'] and parameter[3][@type='bc.org.bouncycastle.math.ec.ECFieldElement']]"
		[Register (".ctor", "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECFieldElement;Lbc/org/bouncycastle/math/ec/ECFieldElement;)V", "")]
		protected unsafe ECPoint (global::BC.Org.Bouncycastle.Math.EC.ECCurve p0, global::BC.Org.Bouncycastle.Math.EC.ECFieldElement p1, global::BC.Org.Bouncycastle.Math.EC.ECFieldElement p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so Handle is non-zero here only if a
			// Java object was bound to this instance during base construction; in that case no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Stack jvalue array for the three arguments; each ECCurve or ECFieldElement is passed
			// as its Java reference, in the order the signature string lists them.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// For a managed subclass, the Java object is created from the Java class tied to
			// GetType (), with the constructor chosen by the same signature, so that Java calls on
			// it can reach the managed overrides.
			if (GetType () != typeof (ECPoint)) {
				// StartCreateInstance allocates the Java object, and SetHandle binds it to this
				// instance and takes over the local reference before FinishCreateInstance runs the
				// Java constructor with the same arguments. Binding first means any callback into
				// managed code made during the Java constructor already finds this peer.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECFieldElement;Lbc/org/bouncycastle/math/ec/ECFieldElement;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECFieldElement;Lbc/org/bouncycastle/math/ec/ECFieldElement;)V", __args);
				return;
			}

			// Exact-type path: the constructor ID is looked up once on the ECPoint class and
			// cached for later instances.
			if (id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECFieldElement_Lbc_org_bouncycastle_math_ec_ECFieldElement_ == IntPtr.Zero)
				id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECFieldElement_Lbc_org_bouncycastle_math_ec_ECFieldElement_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECFieldElement;Lbc/org/bouncycastle/math/ec/ECFieldElement;)V");
			// Same two-step creation as above, but from the ECPoint class with the cached ID, so
			// there is no further lookup by signature string.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECFieldElement_Lbc_org_bouncycastle_math_ec_ECFieldElement_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECFieldElement_Lbc_org_bouncycastle_math_ec_ECFieldElement_, __args);
		}

		/// <summary>
		/// Cached callback delegate for getCurve; it stays null until GetGetCurveHandler first
		/// runs.
		/// </summary>
		static Delegate cb_getCurve;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the handler name given in the Register attribute on Curve, not called
		/// from this code. JNINativeWrapper.CreateDelegate wraps n_GetCurve for exception handling
		/// at the JNI boundary, and the result is stored so every later request returns the same
		/// delegate.
		/// </summary>
		static Delegate GetGetCurveHandler ()
		{
			if (cb_getCurve == null)
				cb_getCurve = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurve);
			return cb_getCurve;
		}

		/// <summary>
		/// Entry point when Java calls getCurve on an object whose managed type overrides Curve.
		/// native__this is looked up with DoNotTransfer because the JNI call frame owns that
		/// reference; the managed result is returned as a new local reference that Java then owns.
		/// </summary>
		static IntPtr n_GetCurve (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Curve);
		}
#pragma warning restore 0169

		/// <summary>
		/// getCurve method ID from the ECPoint class; filled on the first read of Curve.
		/// </summary>
		static IntPtr id_getCurve;
		/// <summary>
		/// Every read asks Java, and only the method ID is cached. The ECPoint-class ID also serves
		/// Fp and F2m objects: for a plain Fp, ThresholdType is typeof (Fp), GetType () matches,
		/// and a virtual call lets Java pick the implementation.
		/// </summary>
		public virtual global::BC.Org.Bouncycastle.Math.EC.ECCurve Curve {
			// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint']/method[@name='getCurve' and count(parameter)=0]"
			[Register ("getCurve", "()Lbc/org/bouncycastle/math/ec/ECCurve;", "GetGetCurveHandler")]
			get {
				if (id_getCurve == IntPtr.Zero)
					id_getCurve = JNIEnv.GetMethodID (class_ref, "getCurve", "()Lbc/org/bouncycastle/math/ec/ECCurve;");

				// For a managed subclass, say MyPoint : Fp, GetType () is MyPoint while
				// ThresholdType is typeof (Fp), so getCurve is called non-virtually on the Fp
				// class, and that ID is looked up again on each read. The returned local reference
				// goes to GetObject with TransferLocalRef, so the wrapper takes it over.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECCurve> (JNIEnv.CallObjectMethod  (Handle, id_getCurve), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECCurve> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurve", "()Lbc/org/bouncycastle/math/ec/ECCurve;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the isCompressed callback, filled by GetIsCompressedHandler.
		/// </summary>
		static Delegate cb_isCompressed;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapped delegate for n_IsCompressed once and then returns the stored one; the
		/// Register attribute on IsCompressed names this method.
		/// </summary>
		static Delegate GetIsCompressedHandler ()
		{
			if (cb_isCompressed == null)
				cb_isCompressed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCompressed);
			return cb_isCompressed;
		}

		/// <summary>
		/// Forwards a Java isCompressed call to the managed IsCompressed of the peer; the bool maps
		/// straight to a JNI boolean, so no reference is created.
		/// </summary>
		static bool n_IsCompressed (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsCompressed;
		}
#pragma warning restore 0169

		/// <summary>
		/// isCompressed method ID from the ECPoint class, IntPtr.Zero until the first read.
		/// </summary>
		static IntPtr id_isCompressed;
		/// <summary>
		/// Returns the Java boolean from CallBooleanMethod unchanged. Nothing is stored, so each
		/// read makes a fresh JNI call and reflects the Java object's current state.
		/// </summary>
		public virtual bool IsCompressed {
			// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint']/method[@name='isCompressed' and count(parameter)=0]"
			[Register ("isCompressed", "()Z", "GetIsCompressedHandler")]
			get {
				if (id_isCompressed == IntPtr.Zero)
					id_isCompressed = JNIEnv.GetMethodID (class_ref, "isCompressed", "()Z");

				// An exact bound type calls virtually, while a managed subclass calls the
				// ThresholdClass implementation directly. An override that reads base.IsCompressed
				// therefore gets Java's answer instead of re-entering itself.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isCompressed);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCompressed", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the isInfinity callback.
		/// </summary>
		static Delegate cb_isInfinity;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate for n_IsInfinity once and returns the same object
		/// afterwards.
		/// </summary>
		static Delegate GetIsInfinityHandler ()
		{
			if (cb_isInfinity == null)
				cb_isInfinity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInfinity);
			return cb_isInfinity;
		}

		/// <summary>
		/// Called from Java for managed overrides of IsInfinity; looks up the peer without taking
		/// over native__this and returns its boolean.
		/// </summary>
		static bool n_IsInfinity (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsInfinity;
		}
#pragma warning restore 0169

		/// <summary>
		/// isInfinity method ID from the ECPoint class.
		/// </summary>
		static IntPtr id_isInfinity;
		/// <summary>
		/// Each read is one JNI call that returns a Java boolean. Because the ID comes from
		/// ECPoint, Fp and F2m objects both go through the virtual branch with the same ID.
		/// </summary>
		public virtual bool IsInfinity {
			// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint']/method[@name='isInfinity' and count(parameter)=0]"
			[Register ("isInfinity", "()Z", "GetIsInfinityHandler")]
			get {
				if (id_isInfinity == IntPtr.Zero)
					id_isInfinity = JNIEnv.GetMethodID (class_ref, "isInfinity", "()Z");

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isInfinity);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInfinity", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the add callback. Fp and F2m declare their own cache and handler with
		/// the same names, hiding these.
		/// </summary>
		static Delegate cb_add_Lbc_org_bouncycastle_math_ec_ECPoint_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps the add callback once and returns the cached delegate; it is named in the Register
		/// attribute on the abstract Add.
		/// </summary>
		static Delegate GetAdd_Lbc_org_bouncycastle_math_ec_ECPoint_Handler ()
		{
			if (cb_add_Lbc_org_bouncycastle_math_ec_ECPoint_ == null)
				cb_add_Lbc_org_bouncycastle_math_ec_ECPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_Lbc_org_bouncycastle_math_ec_ECPoint_);
			return cb_add_Lbc_org_bouncycastle_math_ec_ECPoint_;
		}

		/// <summary>
		/// Called by Java for add on an object whose managed type implements Add. The receiver and
		/// the argument are both looked up with DoNotTransfer because the JNI frame owns them. The
		/// result of Add goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_Add_Lbc_org_bouncycastle_math_ec_ECPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BC.Org.Bouncycastle.Math.EC.ECPoint __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BC.Org.Bouncycastle.Math.EC.ECPoint p0 = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Add (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the getEncoded callback.
		/// </summary>
		static Delegate cb_getEncoded;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapped n_GetEncoded delegate once; it is named by the Register attribute on
		/// the abstract GetEncoded.
		/// </summary>
		static Delegate GetGetEncodedHandler ()
		{
			if (cb_getEncoded == null)
				cb_getEncoded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncoded);
			return cb_getEncoded;
		}

		/// <summary>
		/// Calls the managed GetEncoded and copies the returned byte[] into a new Java byte array
		/// with JNIEnv.NewArray. Java gets its own copy, so later changes to the managed array do
		/// not reach it.
		/// </summary>
		static IntPtr n_GetEncoded (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetEncoded ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the getX callback.
		/// </summary>
		static Delegate cb_getX;
#pragma warning disable 0169
		/// <summary>
		/// Returns the same wrapped n_GetX delegate on every call after the first.
		/// </summary>
		static Delegate GetGetXHandler ()
		{
			if (cb_getX == null)
				cb_getX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetX);
			return cb_getX;
		}

		/// <summary>
		/// Used when Java calls getX on an object whose managed type overrides GetX; the field
		/// element goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetX (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetX ());
		}
#pragma warning restore 0169

		/// <summary>
		/// getX method ID from the ECPoint class, looked up on the first call to GetX.
		/// </summary>
		static IntPtr id_getX;
		// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint']/method[@name='getX' and count(parameter)=0]"
		[Register ("getX", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetGetXHandler")]
		public virtual global::BC.Org.Bouncycastle.Math.EC.ECFieldElement GetX ()
		{
			// The ID is cached once and shared by all instances. The coordinate is never stored on
			// the managed side, so each call wraps whatever Java's getX returns at that moment.
			if (id_getX == IntPtr.Zero)
				id_getX = JNIEnv.GetMethodID (class_ref, "getX", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;");

			// Example: on an F2m object, ThresholdType is typeof (F2m) and GetType () matches, so
			// Java dispatches getX virtually. On a managed subclass whose GetX override calls
			// base.GetX (), the non-virtual call on ThresholdClass reaches the Java code instead
			// of coming back to that override.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod  (Handle, id_getX), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getX", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the getY callback.
		/// </summary>
		static Delegate cb_getY;
#pragma warning disable 0169
		/// <summary>
		/// Builds the n_GetY delegate once, then reuses it.
		/// </summary>
		static Delegate GetGetYHandler ()
		{
			if (cb_getY == null)
				cb_getY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetY);
			return cb_getY;
		}

		/// <summary>
		/// Forwards Java getY calls to the managed GetY and returns its result as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetY (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetY ());
		}
#pragma warning restore 0169

		/// <summary>
		/// getY method ID from the ECPoint class.
		/// </summary>
		static IntPtr id_getY;
		// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint']/method[@name='getY' and count(parameter)=0]"
		[Register ("getY", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetGetYHandler")]
		public virtual global::BC.Org.Bouncycastle.Math.EC.ECFieldElement GetY ()
		{
			// Works like GetX: one ID lookup, then one JNI call per use, with the returned local
			// reference taken over by the wrapper.
			if (id_getY == IntPtr.Zero)
				id_getY = JNIEnv.GetMethodID (class_ref, "getY", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;");

			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod  (Handle, id_getY), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getY", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the multiply callback.
		/// </summary>
		static Delegate cb_multiply_Ljava_math_BigInteger_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_Multiply_... once; the Register attribute on Multiply names this handler.
		/// </summary>
		static Delegate GetMultiply_Ljava_math_BigInteger_Handler ()
		{
			if (cb_multiply_Ljava_math_BigInteger_ == null)
				cb_multiply_Ljava_math_BigInteger_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Multiply_Ljava_math_BigInteger_);
			return cb_multiply_Ljava_math_BigInteger_;
		}

		/// <summary>
		/// Entry from Java for managed overrides of Multiply. The scalar is wrapped as
		/// Java.Math.BigInteger without taking over its reference, and the resulting point is
		/// handed back as a new local reference.
		/// </summary>
		static IntPtr n_Multiply_Ljava_math_BigInteger_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BC.Org.Bouncycastle.Math.EC.ECPoint __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Math.BigInteger p0 = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Multiply (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// multiply ID from the ECPoint class. Multiply is virtual rather than abstract, and
		/// neither Fp nor F2m overrides it, so instances of both use this body and this ID.
		/// </summary>
		static IntPtr id_multiply_Ljava_math_BigInteger_;
		// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint']/method[@name='multiply' and count(parameter)=1 and parameter[1][@type='java.math.BigInteger']]"
		[Register ("multiply", "(Ljava/math/BigInteger;)Lbc/org/bouncycastle/math/ec/ECPoint;", "GetMultiply_Ljava_math_BigInteger_Handler")]
		public virtual unsafe global::BC.Org.Bouncycastle.Math.EC.ECPoint Multiply (global::Java.Math.BigInteger p0)
		{
			// Example: for p = new Fp (curve, x, y), p.Multiply (k) finds GetType () equal to
			// typeof (Fp), which is ThresholdType, and calls multiply virtually, so Java's own
			// dispatch picks the implementation. If MyPoint : Fp overrides Multiply and calls
			// base.Multiply (k), GetType () is MyPoint, so the call goes non-virtually to the Fp
			// class instead.
			if (id_multiply_Ljava_math_BigInteger_ == IntPtr.Zero)
				id_multiply_Ljava_math_BigInteger_ = JNIEnv.GetMethodID (class_ref, "multiply", "(Ljava/math/BigInteger;)Lbc/org/bouncycastle/math/ec/ECPoint;");
			// The scalar goes into a one-slot jvalue array as its Java reference; this stack
			// memory lasts only for the duration of the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Holds the wrapper built from the returned local reference, which the wrapper takes
			// over.
			global::BC.Org.Bouncycastle.Math.EC.ECPoint __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallObjectMethod  (Handle, id_multiply_Ljava_math_BigInteger_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "multiply", "(Ljava/math/BigInteger;)Lbc/org/bouncycastle/math/ec/ECPoint;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the negate callback.
		/// </summary>
		static Delegate cb_negate;
#pragma warning disable 0169
		/// <summary>
		/// Returns the wrapped n_Negate delegate, creating it on the first call.
		/// </summary>
		static Delegate GetNegateHandler ()
		{
			if (cb_negate == null)
				cb_negate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Negate);
			return cb_negate;
		}

		/// <summary>
		/// Called from Java for managed implementations of Negate; the new point goes back to Java
		/// as a local reference that Java owns.
		/// </summary>
		static IntPtr n_Negate (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Negate ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the subtract callback.
		/// </summary>
		static Delegate cb_subtract_Lbc_org_bouncycastle_math_ec_ECPoint_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the subtract callback delegate once and keeps it for later lookups.
		/// </summary>
		static Delegate GetSubtract_Lbc_org_bouncycastle_math_ec_ECPoint_Handler ()
		{
			if (cb_subtract_Lbc_org_bouncycastle_math_ec_ECPoint_ == null)
				cb_subtract_Lbc_org_bouncycastle_math_ec_ECPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Subtract_Lbc_org_bouncycastle_math_ec_ECPoint_);
			return cb_subtract_Lbc_org_bouncycastle_math_ec_ECPoint_;
		}

		/// <summary>
		/// Looks up the receiver and the argument without taking their references, calls the
		/// managed Subtract, and returns its result as a new local reference.
		/// </summary>
		static IntPtr n_Subtract_Lbc_org_bouncycastle_math_ec_ECPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BC.Org.Bouncycastle.Math.EC.ECPoint __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BC.Org.Bouncycastle.Math.EC.ECPoint p0 = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Subtract (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the twice callback.
		/// </summary>
		static Delegate cb_twice;
#pragma warning disable 0169
		/// <summary>
		/// Builds the n_Twice delegate on first use.
		/// </summary>
		static Delegate GetTwiceHandler ()
		{
			if (cb_twice == null)
				cb_twice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Twice);
			return cb_twice;
		}

		/// <summary>
		/// Forwards Java twice calls to the managed Twice and returns its point as a new local
		/// reference.
		/// </summary>
		static IntPtr n_Twice (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Twice ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath interface reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint']/method[@name='add' and count(parameter)=1 and parameter[1][@type='bc.org.bouncycastle.math.ec.ECPoint']]"
		[Register ("add", "(Lbc/org/bouncycastle/math/ec/ECPoint;)Lbc/org/bouncycastle/math/ec/ECPoint;", "GetAdd_Lbc_org_bouncycastle_math_ec_ECPoint_Handler")]
		public abstract global::BC.Org.Bouncycastle.Math.EC.ECPoint Add (global::BC.Org.Bouncycastle.Math.EC.ECPoint p0);

		// Metadata.xml XPath interface reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint']/method[@name='getEncoded' and count(parameter)=0]"
		[Register ("getEncoded", "()[B", "GetGetEncodedHandler")]
		public abstract byte[] GetEncoded ();

		// Metadata.xml XPath interface reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint']/method[@name='negate' and count(parameter)=0]"
		[Register ("negate", "()Lbc/org/bouncycastle/math/ec/ECPoint;", "GetNegateHandler")]
		public abstract global::BC.Org.Bouncycastle.Math.EC.ECPoint Negate ();

		// Metadata.xml XPath interface reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint']/method[@name='subtract' and count(parameter)=1 and parameter[1][@type='bc.org.bouncycastle.math.ec.ECPoint']]"
		[Register ("subtract", "(Lbc/org/bouncycastle/math/ec/ECPoint;)Lbc/org/bouncycastle/math/ec/ECPoint;", "GetSubtract_Lbc_org_bouncycastle_math_ec_ECPoint_Handler")]
		public abstract global::BC.Org.Bouncycastle.Math.EC.ECPoint Subtract (global::BC.Org.Bouncycastle.Math.EC.ECPoint p0);

		// Metadata.xml XPath interface reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint']/method[@name='twice' and count(parameter)=0]"
		[Register ("twice", "()Lbc/org/bouncycastle/math/ec/ECPoint;", "GetTwiceHandler")]
		public abstract global::BC.Org.Bouncycastle.Math.EC.ECPoint Twice ();

		// Metadata.xml XPath class reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint.F2m']"
		[global::Android.Runtime.Register ("bc/org/bouncycastle/math/ec/ECPoint$F2m", DoNotGenerateAcw=true)]
		public class F2m : global::BC.Org.Bouncycastle.Math.EC.ECPoint {
			/// <summary>
			/// F2m's own class-reference cache, hiding ECPoint's, so IDs looked up in this class
			/// come from bc/org/bouncycastle/math/ec/ECPoint$F2m. Members inherited from ECPoint,
			/// such as Curve and Multiply, still look up their IDs on the ECPoint class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested Java class by its JNI name, which uses a $ separator, and caches
			/// the result in java_class_handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("bc/org/bouncycastle/math/ec/ECPoint$F2m", ref java_class_handle);
				}
			}

			/// <summary>
			/// Makes F2m the threshold: F2m objects call virtually, while managed subclasses of F2m
			/// call the Java F2m code directly.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Because ThresholdType is virtual, this value is what gets compared with GetType ()
			/// both in the members declared here and in the ones inherited from ECPoint.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (F2m); }
			}

			/// <summary>
			/// Wraps an existing Java F2m reference under the given ownership.
			/// </summary>
			protected F2m (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// ID of the three-argument F2m constructor, looked up on the F2m class; it is separate
			/// from ECPoint's field of the same name.
			/// </summary>
			static IntPtr id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECFieldElement_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint.F2m']/constructor[@name='ECPoint.F2m' and count(parameter)=3 and parameter[1][@type='bc.org.bouncycastle.math.ec.ECCurve'] and parameter[2][@type='bc.org.bouncycastle.math.ec.ECFieldElement'] and parameter[3][@type='bc.org.bouncycastle.math.ec.ECFieldElement']]"
			[Register (".ctor", "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECFieldElement;Lbc/org/bouncycastle/math/ec/ECFieldElement;)V", "")]
			public unsafe F2m (global::BC.Org.Bouncycastle.Math.EC.ECCurve p0, global::BC.Org.Bouncycastle.Math.EC.ECFieldElement p1, global::BC.Org.Bouncycastle.Math.EC.ECFieldElement p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already bound to this instance.
				if (Handle != IntPtr.Zero)
					return;

				// Arguments in signature order: the curve, then the two field elements.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// A direct new F2m (...) skips this branch and uses the cached ID below. Only a
				// managed subclass of F2m creates its Java object by signature from the class tied
				// to its own type.
				if (GetType () != typeof (F2m)) {
					// Binds the allocated object before the Java constructor runs, as in ECPoint,
					// so callbacks during construction find this peer.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECFieldElement;Lbc/org/bouncycastle/math/ec/ECFieldElement;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECFieldElement;Lbc/org/bouncycastle/math/ec/ECFieldElement;)V", __args);
					return;
				}

				// Caches the constructor ID after the first direct construction.
				if (id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECFieldElement_Lbc_org_bouncycastle_math_ec_ECFieldElement_ == IntPtr.Zero)
					id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECFieldElement_Lbc_org_bouncycastle_math_ec_ECFieldElement_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECFieldElement;Lbc/org/bouncycastle/math/ec/ECFieldElement;)V");
				// Allocates through the F2m class and binds the handle, then runs the constructor
				// with the cached ID.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECFieldElement_Lbc_org_bouncycastle_math_ec_ECFieldElement_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECFieldElement_Lbc_org_bouncycastle_math_ec_ECFieldElement_, __args);
			}

			/// <summary>
			/// Separate ID cache for the four-argument constructor, whose signature ends in Z.
			/// </summary>
			static IntPtr id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECFieldElement_Lbc_org_bouncycastle_math_ec_ECFieldElement_Z;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint.F2m']/constructor[@name='ECPoint.F2m' and count(parameter)=4 and parameter[1][@type='bc.org.bouncycastle.math.ec.ECCurve'] and parameter[2][@type='bc.org.bouncycastle.math.ec.ECFieldElement'] and parameter[3][@type='bc.org.bouncycastle.math.ec.ECFieldElement'] and parameter[4][@type='boolean']]"
			[Register (".ctor", "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECFieldElement;Lbc/org/bouncycastle/math/ec/ECFieldElement;Z)V", "")]
			public unsafe F2m (global::BC.Org.Bouncycastle.Math.EC.ECCurve p0, global::BC.Org.Bouncycastle.Math.EC.ECFieldElement p1, global::BC.Org.Bouncycastle.Math.EC.ECFieldElement p2, bool p3)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as in the three-argument constructor.
				if (Handle != IntPtr.Zero)
					return;

				// Four slots; the fourth carries p3 as a JNI boolean to match the trailing Z, so
				// the slot order must follow the signature.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// Managed subclasses create their Java object by signature from their own type;
				// direct F2m construction falls through to the cached ID.
				if (GetType () != typeof (F2m)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECFieldElement;Lbc/org/bouncycastle/math/ec/ECFieldElement;Z)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECFieldElement;Lbc/org/bouncycastle/math/ec/ECFieldElement;Z)V", __args);
					return;
				}

				// Looked up once on the F2m class for the signature that ends in Z.
				if (id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECFieldElement_Lbc_org_bouncycastle_math_ec_ECFieldElement_Z == IntPtr.Zero)
					id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECFieldElement_Lbc_org_bouncycastle_math_ec_ECFieldElement_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECFieldElement;Lbc/org/bouncycastle/math/ec/ECFieldElement;Z)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECFieldElement_Lbc_org_bouncycastle_math_ec_ECFieldElement_Z, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECFieldElement_Lbc_org_bouncycastle_math_ec_ECFieldElement_Z, __args);
			}

			/// <summary>
			/// F2m's own add callback cache, hiding ECPoint's; it is reached through the handler
			/// name in the Register attribute on F2m.Add.
			/// </summary>
			static Delegate cb_add_Lbc_org_bouncycastle_math_ec_ECPoint_;
#pragma warning disable 0169
			/// <summary>
			/// Wraps the F2m add callback once and returns the stored delegate afterwards.
			/// </summary>
			static Delegate GetAdd_Lbc_org_bouncycastle_math_ec_ECPoint_Handler ()
			{
				if (cb_add_Lbc_org_bouncycastle_math_ec_ECPoint_ == null)
					cb_add_Lbc_org_bouncycastle_math_ec_ECPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_Lbc_org_bouncycastle_math_ec_ECPoint_);
				return cb_add_Lbc_org_bouncycastle_math_ec_ECPoint_;
			}

			/// <summary>
			/// Looks up the receiver as F2m and the argument as any ECPoint, calls Add, and returns
			/// the result as a new local reference.
			/// </summary>
			static IntPtr n_Add_Lbc_org_bouncycastle_math_ec_ECPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::BC.Org.Bouncycastle.Math.EC.ECPoint.F2m __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::BC.Org.Bouncycastle.Math.EC.ECPoint p0 = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Add (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// add method ID, looked up on the F2m class.
			/// </summary>
			static IntPtr id_add_Lbc_org_bouncycastle_math_ec_ECPoint_;
			// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint.F2m']/method[@name='add' and count(parameter)=1 and parameter[1][@type='bc.org.bouncycastle.math.ec.ECPoint']]"
			[Register ("add", "(Lbc/org/bouncycastle/math/ec/ECPoint;)Lbc/org/bouncycastle/math/ec/ECPoint;", "GetAdd_Lbc_org_bouncycastle_math_ec_ECPoint_Handler")]
			public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECPoint Add (global::BC.Org.Bouncycastle.Math.EC.ECPoint p0)
			{
				// Overrides the abstract ECPoint.Add by calling Java add. p0 may be any ECPoint
				// wrapper; any check that it fits this point happens in Java, not here.
				if (id_add_Lbc_org_bouncycastle_math_ec_ECPoint_ == IntPtr.Zero)
					id_add_Lbc_org_bouncycastle_math_ec_ECPoint_ = JNIEnv.GetMethodID (class_ref, "add", "(Lbc/org/bouncycastle/math/ec/ECPoint;)Lbc/org/bouncycastle/math/ec/ECPoint;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::BC.Org.Bouncycastle.Math.EC.ECPoint __ret;
				// F2m objects call add virtually. A managed subclass of F2m calls F2m's Java add
				// directly, so an override that calls base.Add does not come back to itself.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallObjectMethod  (Handle, id_add_Lbc_org_bouncycastle_math_ec_ECPoint_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Lbc/org/bouncycastle/math/ec/ECPoint;)Lbc/org/bouncycastle/math/ec/ECPoint;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Delegate cache for addSimple, which only F2m declares.
			/// </summary>
			static Delegate cb_addSimple_Lbc_org_bouncycastle_math_ec_ECPoint_F2m_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the addSimple callback delegate once.
			/// </summary>
			static Delegate GetAddSimple_Lbc_org_bouncycastle_math_ec_ECPoint_F2m_Handler ()
			{
				if (cb_addSimple_Lbc_org_bouncycastle_math_ec_ECPoint_F2m_ == null)
					cb_addSimple_Lbc_org_bouncycastle_math_ec_ECPoint_F2m_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddSimple_Lbc_org_bouncycastle_math_ec_ECPoint_F2m_);
				return cb_addSimple_Lbc_org_bouncycastle_math_ec_ECPoint_F2m_;
			}

			/// <summary>
			/// The receiver and the argument are both looked up as F2m wrappers to match the
			/// F2m-only signature, and the F2m result goes back as a new local reference.
			/// </summary>
			static IntPtr n_AddSimple_Lbc_org_bouncycastle_math_ec_ECPoint_F2m_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::BC.Org.Bouncycastle.Math.EC.ECPoint.F2m __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::BC.Org.Bouncycastle.Math.EC.ECPoint.F2m p0 = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint.F2m> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddSimple (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// addSimple method ID on the F2m class.
			/// </summary>
			static IntPtr id_addSimple_Lbc_org_bouncycastle_math_ec_ECPoint_F2m_;
			// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint.F2m']/method[@name='addSimple' and count(parameter)=1 and parameter[1][@type='bc.org.bouncycastle.math.ec.ECPoint.F2m']]"
			[Register ("addSimple", "(Lbc/org/bouncycastle/math/ec/ECPoint$F2m;)Lbc/org/bouncycastle/math/ec/ECPoint$F2m;", "GetAddSimple_Lbc_org_bouncycastle_math_ec_ECPoint_F2m_Handler")]
			public virtual unsafe global::BC.Org.Bouncycastle.Math.EC.ECPoint.F2m AddSimple (global::BC.Org.Bouncycastle.Math.EC.ECPoint.F2m p0)
			{
				// Unlike Add, AddSimple takes and returns F2m, as its $F2m signature requires, and
				// it is virtual rather than an override.
				if (id_addSimple_Lbc_org_bouncycastle_math_ec_ECPoint_F2m_ == IntPtr.Zero)
					id_addSimple_Lbc_org_bouncycastle_math_ec_ECPoint_F2m_ = JNIEnv.GetMethodID (class_ref, "addSimple", "(Lbc/org/bouncycastle/math/ec/ECPoint$F2m;)Lbc/org/bouncycastle/math/ec/ECPoint$F2m;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::BC.Org.Bouncycastle.Math.EC.ECPoint.F2m __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint.F2m> (JNIEnv.CallObjectMethod  (Handle, id_addSimple_Lbc_org_bouncycastle_math_ec_ECPoint_F2m_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint.F2m> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSimple", "(Lbc/org/bouncycastle/math/ec/ECPoint$F2m;)Lbc/org/bouncycastle/math/ec/ECPoint$F2m;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// F2m's getEncoded callback cache, hiding ECPoint's.
			/// </summary>
			static Delegate cb_getEncoded;
#pragma warning disable 0169
			/// <summary>
			/// Creates the wrapped n_GetEncoded delegate once.
			/// </summary>
			static Delegate GetGetEncodedHandler ()
			{
				if (cb_getEncoded == null)
					cb_getEncoded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncoded);
				return cb_getEncoded;
			}

			/// <summary>
			/// Copies the managed byte[] returned by an F2m subclass's GetEncoded into a new Java
			/// array.
			/// </summary>
			static IntPtr n_GetEncoded (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetEncoded ());
			}
#pragma warning restore 0169

			/// <summary>
			/// getEncoded method ID on the F2m class.
			/// </summary>
			static IntPtr id_getEncoded;
			// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint.F2m']/method[@name='getEncoded' and count(parameter)=0]"
			[Register ("getEncoded", "()[B", "GetGetEncodedHandler")]
			public override byte[] GetEncoded ()
			{
				// Java returns a local reference to a byte[]. JNIEnv.GetArray copies it into a new
				// managed byte[] and, under TransferLocalRef, releases the reference, so changes
				// to the returned array stay on the managed side.
				if (id_getEncoded == IntPtr.Zero)
					id_getEncoded = JNIEnv.GetMethodID (class_ref, "getEncoded", "()[B");

				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getEncoded), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEncoded", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
			}

			/// <summary>
			/// F2m's negate callback cache.
			/// </summary>
			static Delegate cb_negate;
#pragma warning disable 0169
			/// <summary>
			/// Builds the n_Negate delegate once.
			/// </summary>
			static Delegate GetNegateHandler ()
			{
				if (cb_negate == null)
					cb_negate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Negate);
				return cb_negate;
			}

			/// <summary>
			/// Forwards Java negate calls to the managed Negate of an F2m subclass.
			/// </summary>
			static IntPtr n_Negate (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Negate ());
			}
#pragma warning restore 0169

			/// <summary>
			/// negate method ID on the F2m class.
			/// </summary>
			static IntPtr id_negate;
			// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint.F2m']/method[@name='negate' and count(parameter)=0]"
			[Register ("negate", "()Lbc/org/bouncycastle/math/ec/ECPoint;", "GetNegateHandler")]
			public override global::BC.Org.Bouncycastle.Math.EC.ECPoint Negate ()
			{
				// Implements the abstract Negate by calling Java negate; the JNI signature returns
				// ECPoint, so the wrapper is requested as ECPoint.
				if (id_negate == IntPtr.Zero)
					id_negate = JNIEnv.GetMethodID (class_ref, "negate", "()Lbc/org/bouncycastle/math/ec/ECPoint;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallObjectMethod  (Handle, id_negate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "negate", "()Lbc/org/bouncycastle/math/ec/ECPoint;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// F2m's subtract callback cache.
			/// </summary>
			static Delegate cb_subtract_Lbc_org_bouncycastle_math_ec_ECPoint_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the subtract callback delegate once.
			/// </summary>
			static Delegate GetSubtract_Lbc_org_bouncycastle_math_ec_ECPoint_Handler ()
			{
				if (cb_subtract_Lbc_org_bouncycastle_math_ec_ECPoint_ == null)
					cb_subtract_Lbc_org_bouncycastle_math_ec_ECPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Subtract_Lbc_org_bouncycastle_math_ec_ECPoint_);
				return cb_subtract_Lbc_org_bouncycastle_math_ec_ECPoint_;
			}

			/// <summary>
			/// Looks up the receiver as F2m and the argument as any ECPoint, then returns the
			/// result as a new local reference.
			/// </summary>
			static IntPtr n_Subtract_Lbc_org_bouncycastle_math_ec_ECPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::BC.Org.Bouncycastle.Math.EC.ECPoint.F2m __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::BC.Org.Bouncycastle.Math.EC.ECPoint p0 = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Subtract (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// subtract method ID on the F2m class.
			/// </summary>
			static IntPtr id_subtract_Lbc_org_bouncycastle_math_ec_ECPoint_;
			// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint.F2m']/method[@name='subtract' and count(parameter)=1 and parameter[1][@type='bc.org.bouncycastle.math.ec.ECPoint']]"
			[Register ("subtract", "(Lbc/org/bouncycastle/math/ec/ECPoint;)Lbc/org/bouncycastle/math/ec/ECPoint;", "GetSubtract_Lbc_org_bouncycastle_math_ec_ECPoint_Handler")]
			public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECPoint Subtract (global::BC.Org.Bouncycastle.Math.EC.ECPoint p0)
			{
				// Implements the abstract Subtract through Java subtract, passing the argument in
				// a one-slot jvalue array.
				if (id_subtract_Lbc_org_bouncycastle_math_ec_ECPoint_ == IntPtr.Zero)
					id_subtract_Lbc_org_bouncycastle_math_ec_ECPoint_ = JNIEnv.GetMethodID (class_ref, "subtract", "(Lbc/org/bouncycastle/math/ec/ECPoint;)Lbc/org/bouncycastle/math/ec/ECPoint;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::BC.Org.Bouncycastle.Math.EC.ECPoint __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallObjectMethod  (Handle, id_subtract_Lbc_org_bouncycastle_math_ec_ECPoint_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "subtract", "(Lbc/org/bouncycastle/math/ec/ECPoint;)Lbc/org/bouncycastle/math/ec/ECPoint;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Delegate cache for subtractSimple, which only F2m declares.
			/// </summary>
			static Delegate cb_subtractSimple_Lbc_org_bouncycastle_math_ec_ECPoint_F2m_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the subtractSimple callback delegate once.
			/// </summary>
			static Delegate GetSubtractSimple_Lbc_org_bouncycastle_math_ec_ECPoint_F2m_Handler ()
			{
				if (cb_subtractSimple_Lbc_org_bouncycastle_math_ec_ECPoint_F2m_ == null)
					cb_subtractSimple_Lbc_org_bouncycastle_math_ec_ECPoint_F2m_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SubtractSimple_Lbc_org_bouncycastle_math_ec_ECPoint_F2m_);
				return cb_subtractSimple_Lbc_org_bouncycastle_math_ec_ECPoint_F2m_;
			}

			/// <summary>
			/// Both points are looked up as F2m to match the Java signature.
			/// </summary>
			static IntPtr n_SubtractSimple_Lbc_org_bouncycastle_math_ec_ECPoint_F2m_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::BC.Org.Bouncycastle.Math.EC.ECPoint.F2m __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::BC.Org.Bouncycastle.Math.EC.ECPoint.F2m p0 = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint.F2m> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SubtractSimple (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// subtractSimple method ID on the F2m class.
			/// </summary>
			static IntPtr id_subtractSimple_Lbc_org_bouncycastle_math_ec_ECPoint_F2m_;
			// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint.F2m']/method[@name='subtractSimple' and count(parameter)=1 and parameter[1][@type='bc.org.bouncycastle.math.ec.ECPoint.F2m']]"
			[Register ("subtractSimple", "(Lbc/org/bouncycastle/math/ec/ECPoint$F2m;)Lbc/org/bouncycastle/math/ec/ECPoint$F2m;", "GetSubtractSimple_Lbc_org_bouncycastle_math_ec_ECPoint_F2m_Handler")]
			public virtual unsafe global::BC.Org.Bouncycastle.Math.EC.ECPoint.F2m SubtractSimple (global::BC.Org.Bouncycastle.Math.EC.ECPoint.F2m p0)
			{
				// Counterpart of Subtract, typed F2m in and out like AddSimple. It is virtual, so
				// managed subclasses of F2m may override it.
				if (id_subtractSimple_Lbc_org_bouncycastle_math_ec_ECPoint_F2m_ == IntPtr.Zero)
					id_subtractSimple_Lbc_org_bouncycastle_math_ec_ECPoint_F2m_ = JNIEnv.GetMethodID (class_ref, "subtractSimple", "(Lbc/org/bouncycastle/math/ec/ECPoint$F2m;)Lbc/org/bouncycastle/math/ec/ECPoint$F2m;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::BC.Org.Bouncycastle.Math.EC.ECPoint.F2m __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint.F2m> (JNIEnv.CallObjectMethod  (Handle, id_subtractSimple_Lbc_org_bouncycastle_math_ec_ECPoint_F2m_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint.F2m> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "subtractSimple", "(Lbc/org/bouncycastle/math/ec/ECPoint$F2m;)Lbc/org/bouncycastle/math/ec/ECPoint$F2m;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// F2m's twice callback cache.
			/// </summary>
			static Delegate cb_twice;
#pragma warning disable 0169
			/// <summary>
			/// Creates the n_Twice delegate once.
			/// </summary>
			static Delegate GetTwiceHandler ()
			{
				if (cb_twice == null)
					cb_twice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Twice);
				return cb_twice;
			}

			/// <summary>
			/// Forwards Java twice calls to the managed Twice of an F2m subclass.
			/// </summary>
			static IntPtr n_Twice (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Twice ());
			}
#pragma warning restore 0169

			/// <summary>
			/// twice method ID on the F2m class.
			/// </summary>
			static IntPtr id_twice;
			// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint.F2m']/method[@name='twice' and count(parameter)=0]"
			[Register ("twice", "()Lbc/org/bouncycastle/math/ec/ECPoint;", "GetTwiceHandler")]
			public override global::BC.Org.Bouncycastle.Math.EC.ECPoint Twice ()
			{
				// Implements the abstract Twice with one JNI call; the result is wrapped from a
				// local reference that the wrapper takes over.
				if (id_twice == IntPtr.Zero)
					id_twice = JNIEnv.GetMethodID (class_ref, "twice", "()Lbc/org/bouncycastle/math/ec/ECPoint;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallObjectMethod  (Handle, id_twice), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "twice", "()Lbc/org/bouncycastle/math/ec/ECPoint;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint.Fp']"
		[global::Android.Runtime.Register ("bc/org/bouncycastle/math/ec/ECPoint$Fp", DoNotGenerateAcw=true)]
		public class Fp : global::BC.Org.Bouncycastle.Math.EC.ECPoint {
			/// <summary>
			/// Fp's own class-reference cache, hiding ECPoint's, so IDs looked up here come from
			/// bc/org/bouncycastle/math/ec/ECPoint$Fp. Unlike F2m, Fp declares no AddSimple or
			/// SubtractSimple.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves the Fp Java class once and reuses the cached reference after that.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("bc/org/bouncycastle/math/ec/ECPoint$Fp", ref java_class_handle);
				}
			}

			/// <summary>
			/// Makes Fp the threshold for the non-virtual calls made by managed subclasses of Fp.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// An Fp object has GetType () equal to typeof (Fp), so every bound call on it, whether
			/// inherited or declared here, takes the virtual branch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Fp); }
			}

			/// <summary>
			/// Wraps an existing Java Fp reference under the given ownership.
			/// </summary>
			protected Fp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// ID of the three-argument constructor, looked up on the Fp class.
			/// </summary>
			static IntPtr id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECFieldElement_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint.Fp']/constructor[@name='ECPoint.Fp' and count(parameter)=3 and parameter[1][@type='bc.org.bouncycastle.math.ec.ECCurve'] and parameter[2][@type='bc.org.bouncycastle.math.ec.ECFieldElement'] and parameter[3][@type='bc.org.bouncycastle.math.ec.ECFieldElement']]"
			[Register (".ctor", "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECFieldElement;Lbc/org/bouncycastle/math/ec/ECFieldElement;)V", "")]
			public unsafe Fp (global::BC.Org.Bouncycastle.Math.EC.ECCurve p0, global::BC.Org.Bouncycastle.Math.EC.ECFieldElement p1, global::BC.Org.Bouncycastle.Math.EC.ECFieldElement p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// No new Java object is made when one is already bound to this instance.
				if (Handle != IntPtr.Zero)
					return;

				// The curve and the two field elements, in signature order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// new Fp (...) goes to the cached-ID path below, while a managed subclass of Fp
				// creates its Java object by signature from its own Java class.
				if (GetType () != typeof (Fp)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECFieldElement;Lbc/org/bouncycastle/math/ec/ECFieldElement;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECFieldElement;Lbc/org/bouncycastle/math/ec/ECFieldElement;)V", __args);
					return;
				}

				// Looked up once on the Fp class and kept for later constructions.
				if (id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECFieldElement_Lbc_org_bouncycastle_math_ec_ECFieldElement_ == IntPtr.Zero)
					id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECFieldElement_Lbc_org_bouncycastle_math_ec_ECFieldElement_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECFieldElement;Lbc/org/bouncycastle/math/ec/ECFieldElement;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECFieldElement_Lbc_org_bouncycastle_math_ec_ECFieldElement_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECFieldElement_Lbc_org_bouncycastle_math_ec_ECFieldElement_, __args);
			}

			/// <summary>
			/// Four-argument constructor ID; the trailing Z makes p3 a Java boolean.
			/// </summary>
			static IntPtr id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECFieldElement_Lbc_org_bouncycastle_math_ec_ECFieldElement_Z;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint.Fp']/constructor[@name='ECPoint.Fp' and count(parameter)=4 and parameter[1][@type='bc.org.bouncycastle.math.ec.ECCurve'] and parameter[2][@type='bc.org.bouncycastle.math.ec.ECFieldElement'] and parameter[3][@type='bc.org.bouncycastle.math.ec.ECFieldElement'] and parameter[4][@type='boolean']]"
			[Register (".ctor", "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECFieldElement;Lbc/org/bouncycastle/math/ec/ECFieldElement;Z)V", "")]
			public unsafe Fp (global::BC.Org.Bouncycastle.Math.EC.ECCurve p0, global::BC.Org.Bouncycastle.Math.EC.ECFieldElement p1, global::BC.Org.Bouncycastle.Math.EC.ECFieldElement p2, bool p3)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation if a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// The fourth slot carries p3 as a JNI boolean, so the order must match the
				// signature.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// Subclass path by signature, as in the three-argument constructor.
				if (GetType () != typeof (Fp)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECFieldElement;Lbc/org/bouncycastle/math/ec/ECFieldElement;Z)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECFieldElement;Lbc/org/bouncycastle/math/ec/ECFieldElement;Z)V", __args);
					return;
				}

				// Cached once on the Fp class.
				if (id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECFieldElement_Lbc_org_bouncycastle_math_ec_ECFieldElement_Z == IntPtr.Zero)
					id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECFieldElement_Lbc_org_bouncycastle_math_ec_ECFieldElement_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Lbc/org/bouncycastle/math/ec/ECCurve;Lbc/org/bouncycastle/math/ec/ECFieldElement;Lbc/org/bouncycastle/math/ec/ECFieldElement;Z)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECFieldElement_Lbc_org_bouncycastle_math_ec_ECFieldElement_Z, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lbc_org_bouncycastle_math_ec_ECCurve_Lbc_org_bouncycastle_math_ec_ECFieldElement_Lbc_org_bouncycastle_math_ec_ECFieldElement_Z, __args);
			}

			/// <summary>
			/// Fp's add callback cache, hiding ECPoint's.
			/// </summary>
			static Delegate cb_add_Lbc_org_bouncycastle_math_ec_ECPoint_;
#pragma warning disable 0169
			/// <summary>
			/// Wraps the Fp add callback once and returns the stored delegate afterwards.
			/// </summary>
			static Delegate GetAdd_Lbc_org_bouncycastle_math_ec_ECPoint_Handler ()
			{
				if (cb_add_Lbc_org_bouncycastle_math_ec_ECPoint_ == null)
					cb_add_Lbc_org_bouncycastle_math_ec_ECPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_Lbc_org_bouncycastle_math_ec_ECPoint_);
				return cb_add_Lbc_org_bouncycastle_math_ec_ECPoint_;
			}

			/// <summary>
			/// Looks up the receiver as Fp and the argument as any ECPoint, then returns the result
			/// to Java as a new local reference.
			/// </summary>
			static IntPtr n_Add_Lbc_org_bouncycastle_math_ec_ECPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::BC.Org.Bouncycastle.Math.EC.ECPoint.Fp __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint.Fp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::BC.Org.Bouncycastle.Math.EC.ECPoint p0 = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Add (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// add method ID on the Fp class.
			/// </summary>
			static IntPtr id_add_Lbc_org_bouncycastle_math_ec_ECPoint_;
			// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint.Fp']/method[@name='add' and count(parameter)=1 and parameter[1][@type='bc.org.bouncycastle.math.ec.ECPoint']]"
			[Register ("add", "(Lbc/org/bouncycastle/math/ec/ECPoint;)Lbc/org/bouncycastle/math/ec/ECPoint;", "GetAdd_Lbc_org_bouncycastle_math_ec_ECPoint_Handler")]
			public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECPoint Add (global::BC.Org.Bouncycastle.Math.EC.ECPoint p0)
			{
				// Implements the abstract Add with one Java add call; any check on p0 is left to
				// Java.
				if (id_add_Lbc_org_bouncycastle_math_ec_ECPoint_ == IntPtr.Zero)
					id_add_Lbc_org_bouncycastle_math_ec_ECPoint_ = JNIEnv.GetMethodID (class_ref, "add", "(Lbc/org/bouncycastle/math/ec/ECPoint;)Lbc/org/bouncycastle/math/ec/ECPoint;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::BC.Org.Bouncycastle.Math.EC.ECPoint __ret;
				// An Fp object dispatches virtually; a managed subclass of Fp calls Fp's Java add
				// directly, which keeps an override that calls base.Add from re-entering itself.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallObjectMethod  (Handle, id_add_Lbc_org_bouncycastle_math_ec_ECPoint_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Lbc/org/bouncycastle/math/ec/ECPoint;)Lbc/org/bouncycastle/math/ec/ECPoint;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Fp's getEncoded callback cache.
			/// </summary>
			static Delegate cb_getEncoded;
#pragma warning disable 0169
			/// <summary>
			/// Creates the wrapped n_GetEncoded delegate once.
			/// </summary>
			static Delegate GetGetEncodedHandler ()
			{
				if (cb_getEncoded == null)
					cb_getEncoded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncoded);
				return cb_getEncoded;
			}

			/// <summary>
			/// Copies the managed result of an Fp subclass's GetEncoded into a new Java byte array.
			/// </summary>
			static IntPtr n_GetEncoded (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint.Fp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetEncoded ());
			}
#pragma warning restore 0169

			/// <summary>
			/// getEncoded method ID on the Fp class.
			/// </summary>
			static IntPtr id_getEncoded;
			// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint.Fp']/method[@name='getEncoded' and count(parameter)=0]"
			[Register ("getEncoded", "()[B", "GetGetEncodedHandler")]
			public override byte[] GetEncoded ()
			{
				// Returns a managed copy of Java's byte[]: GetArray copies the bytes and, with
				// TransferLocalRef, frees the local reference, so each call yields a fresh array.
				if (id_getEncoded == IntPtr.Zero)
					id_getEncoded = JNIEnv.GetMethodID (class_ref, "getEncoded", "()[B");

				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getEncoded), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEncoded", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
			}

			/// <summary>
			/// Fp's negate callback cache.
			/// </summary>
			static Delegate cb_negate;
#pragma warning disable 0169
			/// <summary>
			/// Builds the n_Negate delegate once.
			/// </summary>
			static Delegate GetNegateHandler ()
			{
				if (cb_negate == null)
					cb_negate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Negate);
				return cb_negate;
			}

			/// <summary>
			/// Forwards Java negate calls to the managed Negate of an Fp subclass.
			/// </summary>
			static IntPtr n_Negate (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint.Fp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Negate ());
			}
#pragma warning restore 0169

			/// <summary>
			/// negate method ID on the Fp class.
			/// </summary>
			static IntPtr id_negate;
			// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint.Fp']/method[@name='negate' and count(parameter)=0]"
			[Register ("negate", "()Lbc/org/bouncycastle/math/ec/ECPoint;", "GetNegateHandler")]
			public override global::BC.Org.Bouncycastle.Math.EC.ECPoint Negate ()
			{
				// Implements the abstract Negate with one Java call, wrapping the result as
				// ECPoint as the signature declares.
				if (id_negate == IntPtr.Zero)
					id_negate = JNIEnv.GetMethodID (class_ref, "negate", "()Lbc/org/bouncycastle/math/ec/ECPoint;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallObjectMethod  (Handle, id_negate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "negate", "()Lbc/org/bouncycastle/math/ec/ECPoint;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Fp's subtract callback cache.
			/// </summary>
			static Delegate cb_subtract_Lbc_org_bouncycastle_math_ec_ECPoint_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the subtract callback delegate once.
			/// </summary>
			static Delegate GetSubtract_Lbc_org_bouncycastle_math_ec_ECPoint_Handler ()
			{
				if (cb_subtract_Lbc_org_bouncycastle_math_ec_ECPoint_ == null)
					cb_subtract_Lbc_org_bouncycastle_math_ec_ECPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Subtract_Lbc_org_bouncycastle_math_ec_ECPoint_);
				return cb_subtract_Lbc_org_bouncycastle_math_ec_ECPoint_;
			}

			/// <summary>
			/// Looks up the receiver as Fp and the argument as any ECPoint, then returns the result
			/// as a new local reference.
			/// </summary>
			static IntPtr n_Subtract_Lbc_org_bouncycastle_math_ec_ECPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::BC.Org.Bouncycastle.Math.EC.ECPoint.Fp __this = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint.Fp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::BC.Org.Bouncycastle.Math.EC.ECPoint p0 = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Subtract (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// subtract method ID on the Fp class.
			/// </summary>
			static IntPtr id_subtract_Lbc_org_bouncycastle_math_ec_ECPoint_;
			// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint.Fp']/method[@name='subtract' and count(parameter)=1 and parameter[1][@type='bc.org.bouncycastle.math.ec.ECPoint']]"
			[Register ("subtract", "(Lbc/org/bouncycastle/math/ec/ECPoint;)Lbc/org/bouncycastle/math/ec/ECPoint;", "GetSubtract_Lbc_org_bouncycastle_math_ec_ECPoint_Handler")]
			public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECPoint Subtract (global::BC.Org.Bouncycastle.Math.EC.ECPoint p0)
			{
				// Implements the abstract Subtract through Java subtract, with the argument in a
				// one-slot jvalue array.
				if (id_subtract_Lbc_org_bouncycastle_math_ec_ECPoint_ == IntPtr.Zero)
					id_subtract_Lbc_org_bouncycastle_math_ec_ECPoint_ = JNIEnv.GetMethodID (class_ref, "subtract", "(Lbc/org/bouncycastle/math/ec/ECPoint;)Lbc/org/bouncycastle/math/ec/ECPoint;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::BC.Org.Bouncycastle.Math.EC.ECPoint __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallObjectMethod  (Handle, id_subtract_Lbc_org_bouncycastle_math_ec_ECPoint_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "subtract", "(Lbc/org/bouncycastle/math/ec/ECPoint;)Lbc/org/bouncycastle/math/ec/ECPoint;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Fp's twice callback cache.
			/// </summary>
			static Delegate cb_twice;
#pragma warning disable 0169
			/// <summary>
			/// Creates the n_Twice delegate once.
			/// </summary>
			static Delegate GetTwiceHandler ()
			{
				if (cb_twice == null)
					cb_twice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Twice);
				return cb_twice;
			}

			/// <summary>
			/// Forwards Java twice calls to the managed Twice of an Fp subclass.
			/// </summary>
			static IntPtr n_Twice (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint.Fp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Twice ());
			}
#pragma warning restore 0169

			/// <summary>
			/// twice method ID on the Fp class.
			/// </summary>
			static IntPtr id_twice;
			// Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECPoint.Fp']/method[@name='twice' and count(parameter)=0]"
			[Register ("twice", "()Lbc/org/bouncycastle/math/ec/ECPoint;", "GetTwiceHandler")]
			public override global::BC.Org.Bouncycastle.Math.EC.ECPoint Twice ()
			{
				// Implements the abstract Twice by one JNI call; an Fp object dispatches
				// virtually, and a managed subclass calls Fp's Java twice directly.
				if (id_twice == IntPtr.Zero)
					id_twice = JNIEnv.GetMethodID (class_ref, "twice", "()Lbc/org/bouncycastle/math/ec/ECPoint;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallObjectMethod  (Handle, id_twice), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::BC.Org.Bouncycastle.Math.EC.ECPoint> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "twice", "()Lbc/org/bouncycastle/math/ec/ECPoint;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
#pragma warning restore 1591
