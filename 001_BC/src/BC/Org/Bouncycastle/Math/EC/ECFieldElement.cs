/*
 * Lets C# code use a Java elliptic-curve field-element class and its two nested kinds, F2m and Fp,
 * by forwarding each member across JNI to the Java object held in Handle. The abstract base
 * declares the arithmetic and accessor surface and pairs each member with a static n_ callback and
 * a handler getter, so Java can call into C# overrides. F2m and Fp implement those members by
 * calling the matching Java methods. Each class lazily caches its Java class reference and method
 * IDs in its own static fields. Every forwarding member makes a virtual Java call when the object
 * is exactly the bound type, and a nonvirtual call on ThresholdClass when it is a C# subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Math;

namespace BC.Org.Bouncycastle.Math.EC {
    /// <summary>
    /// Ties this managed type to the Java class named in slashed form. DoNotGenerateAcw means no
    /// new Java class is emitted for this type, because the Java class already exists and instances
    /// wrap it.
    /// </summary>
    [Register("bc/org/bouncycastle/math/ec/ECFieldElement", DoNotGenerateAcw = true)]
    public abstract class ECFieldElement : Java.Lang.Object {

        /// <summary>
        /// Holds the JNI class reference that FindClass writes back through its ref parameter.
        /// While it is IntPtr.Zero, the next read of class_ref performs the lookup; after that, the
        /// stored reference is reused.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every method-ID and field-ID lookup in the base class and in InterfaceConsts is resolved
        /// against this reference. The nested F2m and Fp classes hide it with their own, so their
        /// lookups target their own Java classes.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                // FindClass resolves the class only when java_class_handle is still zero and
                // returns the cached reference on later calls, so repeated property reads cost no
                // JNI class search.
                return JNIEnv.FindClass("bc/org/bouncycastle/math/ec/ECFieldElement", ref java_class_handle);
            }
        }

        /// <summary>
        /// Names the Java class used as the target of nonvirtual calls from subclasses. For the
        /// base it is the base Java class, and each nested class overrides it with its own.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in forwarding members. Only an instance whose runtime type
        /// equals this value takes the virtual-call branch. Any C# subclass takes the nonvirtual
        /// branch.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (ECFieldElement); }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one. With TransferLocalRef
        /// the wrapper takes over the given local reference; with DoNotTransfer it only borrows it
        /// and the caller keeps ownership.
        /// </summary>
        protected ECFieldElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached JNI method ID of the Java no-argument constructor. It stays zero until a
        /// construction needs it.
        /// </summary>
        static IntPtr id_ctor;
        /// <summary>
        /// Maps this constructor to the Java constructor with descriptor ()V. The empty third
        /// argument means no handler is registered, so Java never calls back into it.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public ECFieldElement () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle at this point means a Java object is already attached to this
            // managed peer. Construction therefore stops instead of creating a second Java
            // instance.
            if (Handle != IntPtr.Zero)
                return;

            // Taken for every C# subclass. StartCreateInstance with GetType() instantiates the
            // Java class registered for that subclass, so Java-side calls on the new object reach
            // the subclass's overrides through the n_ callbacks.
            if (GetType () != typeof (ECFieldElement)) {
                // SetHandle links the new local reference to this peer before the Java constructor
                // body runs. With TransferLocalRef the peer owns that reference from then on.
                SetHandle (
                    JNIEnv.StartCreateInstance (GetType (), "()V"),
                    JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor only after SetHandle has linked the object to this
                // peer. Any callback the constructor makes into C# can then find the managed peer
                // instead of creating another wrapper.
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

        /// <summary>
        /// Exposes the base Java class's static BigInteger constants. Each getter caches only the
        /// JNI field ID and reads the field from Java on every access, so each call crosses JNI and
        /// yields a wrapper for the current field value.
        /// </summary>
        public static class InterfaceConsts {
            /// <summary>
            /// Register ties the Four property to the Java static field FOUR.
            /// </summary>
            [Register ("FOUR")]
            public static global::Java.Math.BigInteger Four {
                // The first read looks up the field ID against the outer class's class_ref,
                // because this nested static class has no Java class reference of its own.
                get {
                    if (FOUR_jfieldId == IntPtr.Zero)
                        FOUR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FOUR", "Ljava/math/BigInteger;");
                    // GetStaticObjectField returns a fresh local reference. Passing
                    // TransferLocalRef lets GetObject take ownership and release it, so repeated
                    // reads do not pile up local references in the current JNI frame.
                    return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger>(JNIEnv.GetStaticObjectField (class_ref, FOUR_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Zero until Four is first read. The descriptor Ljava/math/BigInteger; used in the
            /// lookup must match the Java field's type, or the lookup fails.
            /// </summary>
            static IntPtr FOUR_jfieldId;
            /// <summary>
            /// Register ties the One property to the Java static field ONE.
            /// </summary>
            [Register ("ONE")]
            public static global::Java.Math.BigInteger One {
                // Uses the same lazy field-ID pattern as Four. Only the Java field name ONE and
                // its cache slot differ.
                get {
                    if (ONE_jfieldId == IntPtr.Zero)
                        ONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ONE", "Ljava/math/BigInteger;");
                    // Each access returns a wrapper over a newly fetched reference. Callers
                    // needing the value repeatedly can keep the returned object instead of reading
                    // the property again.
                    return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger>(JNIEnv.GetStaticObjectField (class_ref, ONE_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Cache slot for ONE, filled by the first access of One.
            /// </summary>
            static IntPtr ONE_jfieldId;
            /// <summary>
            /// Register ties the Three property to the Java static field THREE.
            /// </summary>
            [Register ("THREE")]
            public static global::Java.Math.BigInteger Three {
                // On first access, the field ID for THREE is looked up with the BigInteger type
                // descriptor and stored in THREE_jfieldId.
                get {
                    if (THREE_jfieldId == IntPtr.Zero)
                        THREE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "THREE", "Ljava/math/BigInteger;");
                    // Ownership of the returned local reference passes to the wrapper through
                    // TransferLocalRef.
                    return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger>(JNIEnv.GetStaticObjectField (class_ref, THREE_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Cache slot for THREE, filled by the first access of Three.
            /// </summary>
            static IntPtr THREE_jfieldId;
            /// <summary>
            /// Register ties the Two property to the Java static field TWO.
            /// </summary>
            [Register ("TWO")]
            public static global::Java.Math.BigInteger Two {
                // On first access, the field ID for TWO is looked up and stored in TWO_jfieldId;
                // later reads skip the lookup.
                get {
                    if (TWO_jfieldId == IntPtr.Zero)
                        TWO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TWO", "Ljava/math/BigInteger;");
                    // Reads the static field through the outer class_ref, the base Java class that
                    // declares TWO.
                    return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger>(JNIEnv.GetStaticObjectField (class_ref, TWO_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Cache slot for TWO, filled by the first access of Two.
            /// </summary>
            static IntPtr TWO_jfieldId;
            /// <summary>
            /// Register ties the Zero property to the Java static field ZERO.
            /// </summary>
            [Register ("ZERO")]
            public static global::Java.Math.BigInteger Zero {
                // On first access, the field ID for ZERO is looked up and stored in ZERO_jfieldId.
                get {
                    if (ZERO_jfieldId == IntPtr.Zero)
                        ZERO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ZERO", "Ljava/math/BigInteger;");
                    // Wraps the BigInteger stored in the Java field ZERO. This is the Java class's
                    // own constant, not a managed zero.
                    return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger>(JNIEnv.GetStaticObjectField (class_ref, ZERO_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Cache slot for ZERO, filled by the first access of Zero.
            /// </summary>
            static IntPtr ZERO_jfieldId;
        }

        /// <summary>
        /// Holds the marshalling delegate for getFieldName. Keeping it in a static field lets the
        /// same delegate be reused, and it stays referenced while Java may still call through it.
        /// </summary>
        static Delegate cb_getFieldName;
#pragma warning disable 0169
        /// <summary>
        /// Named as the third argument of the Register attribute on FieldName. The runtime finds it
        /// by that name when it registers native methods for the Java class of a C# subclass, which
        /// is why nothing in C# calls it directly.
        /// </summary>
        static Delegate GetGetFieldNameHandler ()
        {
            // CreateDelegate wraps n_GetFieldName so that an exception thrown in the managed
            // override is passed to the Java side instead of unwinding through native JNI frames.
            if (cb_getFieldName == null)
                cb_getFieldName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFieldName);
            return cb_getFieldName;
        }

        /// <summary>
        /// Entry point Java calls when getFieldName runs on an object backed by a C# subclass.
        /// native__this is only borrowed, so DoNotTransfer leaves its release to JNI.
        /// </summary>
        static IntPtr n_GetFieldName (IntPtr jnienv, IntPtr native__this)
        {
            // GetObject maps the Java reference back to the existing managed peer, whose FieldName
            // override then supplies the result.
            var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString converts the managed string into a Java string and returns its local
            // reference as the native result of getFieldName.
            return JNIEnv.NewString (__this.FieldName);
        }
#pragma warning restore 0169

        /// <summary>
        /// Abstract, so each subclass supplies the name. F2m and Fp fetch it from Java, and a
        /// direct C# subclass must provide its own value.
        /// </summary>
        public abstract string FieldName {
            // Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement']/method[@name='getFieldName' and count(parameter)=0]"
            [Register ("getFieldName", "()Ljava/lang/String;", "GetGetFieldNameHandler")]
            get;
        }

        /// <summary>
        /// Cached delegate for getFieldSize. It follows the same lifetime rule as cb_getFieldName.
        /// </summary>
        static Delegate cb_getFieldSize;
#pragma warning disable 0169
        /// <summary>
        /// Returned by name through the Register attribute on FieldSize.
        /// </summary>
        static Delegate GetGetFieldSizeHandler ()
        {
            if (cb_getFieldSize == null)
                cb_getFieldSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFieldSize);
            return cb_getFieldSize;
        }

        /// <summary>
        /// Java-to-C# bridge for getFieldSize. The int from the managed override is returned to
        /// Java unchanged.
        /// </summary>
        static int n_GetFieldSize (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.FieldSize;
        }
#pragma warning restore 0169

        /// <summary>
        /// Abstract int size of the field. The base class gives no default, and F2m and Fp read it
        /// from the Java object.
        /// </summary>
        public abstract int FieldSize {
            // Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement']/method[@name='getFieldSize' and count(parameter)=0]"
            [Register ("getFieldSize", "()I", "GetGetFieldSizeHandler")]
            get;
        }

        /// <summary>
        /// Cached delegate for add. The long member name encodes the Java parameter type so that
        /// overloads of the same name would get distinct fields.
        /// </summary>
        static Delegate cb_add_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on Add, and returns the single delegate created on first
        /// request.
        /// </summary>
        static Delegate GetAdd_Lbc_org_bouncycastle_math_ec_ECFieldElement_Handler ()
        {
            // Three IntPtr inputs stand for the JNI environment, the receiver and the argument.
            // The final IntPtr is the returned object reference.
            if (cb_add_Lbc_org_bouncycastle_math_ec_ECFieldElement_ == null)
                cb_add_Lbc_org_bouncycastle_math_ec_ECFieldElement_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_Lbc_org_bouncycastle_math_ec_ECFieldElement_);
            return cb_add_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
        }

        /// <summary>
        /// Called from Java when add is invoked on an object backed by a C# subclass. Both the
        /// receiver and the argument are turned into managed peers before the override runs.
        /// </summary>
        static IntPtr n_Add_Lbc_org_bouncycastle_math_ec_ECFieldElement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument is borrowed with DoNotTransfer, because the Java caller still owns that
            // reference.
            var p0 = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (native_p0, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle creates a new local reference to the result's Java object, which
            // becomes the return value of Java's add.
            return JNIEnv.ToLocalJniHandle (__this.Add (p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Abstract addition taking another element. The F2m and Fp overrides hand the argument to
        /// Java, and any check on mixing element kinds happens there.
        /// </summary>
        [Register ("add", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetAdd_Lbc_org_bouncycastle_math_ec_ECFieldElement_Handler")]
        public abstract ECFieldElement Add (ECFieldElement p0);

        /// <summary>
        /// Cached delegate for divide, created once on first request.
        /// </summary>
        static Delegate cb_divide_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
#pragma warning disable 0169
        /// <summary>
        /// Looked up by name through the Register attribute on Divide.
        /// </summary>
        static Delegate GetDivide_Lbc_org_bouncycastle_math_ec_ECFieldElement_Handler ()
        {
            if (cb_divide_Lbc_org_bouncycastle_math_ec_ECFieldElement_ == null)
                cb_divide_Lbc_org_bouncycastle_math_ec_ECFieldElement_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Divide_Lbc_org_bouncycastle_math_ec_ECFieldElement_);
            return cb_divide_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
        }

        /// <summary>
        /// Java-to-C# bridge for divide. It resolves the receiver and the divisor, calls the
        /// managed Divide, and returns a new local reference to the quotient.
        /// </summary>
        static IntPtr n_Divide_Lbc_org_bouncycastle_math_ec_ECFieldElement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The divisor p0 is passed exactly as Java gave it. Anything done with a zero divisor
            // is up to the managed override.
            return JNIEnv.ToLocalJniHandle (__this.Divide (p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Abstract division of this element by p0.
        /// </summary>
        [Register ("divide", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetDivide_Lbc_org_bouncycastle_math_ec_ECFieldElement_Handler")]
        public abstract ECFieldElement Divide (ECFieldElement p0);

        /// <summary>
        /// Cached delegate for invert, which takes no argument besides the receiver.
        /// </summary>
        static Delegate cb_invert;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on Invert.
        /// </summary>
        static Delegate GetInvertHandler ()
        {
            if (cb_invert == null)
                cb_invert = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Invert);
            return cb_invert;
        }

        /// <summary>
        /// Java-to-C# bridge for invert. It has only two parameters because invert takes no
        /// argument.
        /// </summary>
        static IntPtr n_Invert (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the managed Invert result to Java as a fresh local reference.
            return JNIEnv.ToLocalJniHandle (__this.Invert ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Abstract inverse of this element. The result type is the abstract base, so callers must
        /// not assume a particular subclass.
        /// </summary>
        [Register ("invert", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetInvertHandler")]
        public abstract ECFieldElement Invert ();

        /// <summary>
        /// Cached delegate for multiply.
        /// </summary>
        static Delegate cb_multiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on Multiply.
        /// </summary>
        static Delegate GetMultiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_Handler ()
        {
            if (cb_multiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_ == null)
                cb_multiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Multiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_);
            return cb_multiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
        }

        /// <summary>
        /// Java-to-C# bridge for multiply. It follows the same peer lookup and result conversion as
        /// the add bridge.
        /// </summary>
        static IntPtr n_Multiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Multiply (p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Abstract product of this element and p0.
        /// </summary>
        [Register ("multiply", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetMultiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_Handler")]
        public abstract ECFieldElement Multiply (ECFieldElement p0);

        /// <summary>
        /// Cached delegate for negate.
        /// </summary>
        static Delegate cb_negate;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on Negate.
        /// </summary>
        static Delegate GetNegateHandler ()
        {
            if (cb_negate == null)
                cb_negate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Negate);
            return cb_negate;
        }

        /// <summary>
        /// Java-to-C# bridge for negate. It takes only the environment and receiver.
        /// </summary>
        static IntPtr n_Negate (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Negate ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Abstract negation that returns a new element reference.
        /// </summary>
        [Register ("negate", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetNegateHandler")]
        public abstract ECFieldElement Negate ();

        /// <summary>
        /// Cached delegate for sqrt.
        /// </summary>
        static Delegate cb_sqrt;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on Sqrt.
        /// </summary>
        static Delegate GetSqrtHandler ()
        {
            if (cb_sqrt == null)
                cb_sqrt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Sqrt);
            return cb_sqrt;
        }

        /// <summary>
        /// Java-to-C# bridge for sqrt. Whatever the managed Sqrt returns is converted with
        /// ToLocalJniHandle and handed to Java.
        /// </summary>
        static IntPtr n_Sqrt (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Sqrt ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Abstract square root. What happens when no root exists is decided by the implementation,
        /// not here.
        /// </summary>
        [Register ("sqrt", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetSqrtHandler")]
        public abstract ECFieldElement Sqrt ();

        /// <summary>
        /// Cached delegate for square.
        /// </summary>
        static Delegate cb_square;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on Square.
        /// </summary>
        static Delegate GetSquareHandler ()
        {
            if (cb_square == null)
                cb_square = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Square);
            return cb_square;
        }

        /// <summary>
        /// Java-to-C# bridge for square.
        /// </summary>
        static IntPtr n_Square (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Square ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Abstract square of this element.
        /// </summary>
        [Register ("square", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetSquareHandler")]
        public abstract ECFieldElement Square ();

        /// <summary>
        /// Cached delegate for subtract.
        /// </summary>
        static Delegate cb_subtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on Subtract.
        /// </summary>
        static Delegate GetSubtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_Handler ()
        {
            if (cb_subtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_ == null)
                cb_subtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Subtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_);
            return cb_subtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
        }

        /// <summary>
        /// Java-to-C# bridge for subtract. p0 is the subtrahend and the receiver the minuend,
        /// because the managed call is __this.Subtract(p0).
        /// </summary>
        static IntPtr n_Subtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Subtract (p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Abstract difference, this element minus p0.
        /// </summary>
        [Register ("subtract", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetSubtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_Handler")]
        public abstract ECFieldElement Subtract (ECFieldElement p0);

        /// <summary>
        /// Cached delegate for toBigInteger.
        /// </summary>
        static Delegate cb_toBigInteger;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on ToBigInteger.
        /// </summary>
        static Delegate GetToBigIntegerHandler ()
        {
            if (cb_toBigInteger == null)
                cb_toBigInteger = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToBigInteger);
            return cb_toBigInteger;
        }

        /// <summary>
        /// Java-to-C# bridge for toBigInteger. The returned Java.Math.BigInteger wrapper's Java
        /// object goes back to Java as a new local reference.
        /// </summary>
        static IntPtr n_ToBigInteger (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ToBigInteger ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Abstract conversion of this element to a Java BigInteger, the same type the
        /// InterfaceConsts values use.
        /// </summary>
        [Register ("toBigInteger", "()Ljava/math/BigInteger;", "GetToBigIntegerHandler")]
        public abstract Java.Math.BigInteger ToBigInteger ();

        // Metadata.xml XPath class reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.F2m']"
        [Register ("bc/org/bouncycastle/math/ec/ECFieldElement$F2m", DoNotGenerateAcw=true)]
        public class F2m : global::BC.Org.Bouncycastle.Math.EC.ECFieldElement {
            /// <summary>
            /// The new modifier hides the base field, so F2m keeps its own cached Java class
            /// reference. Without it, F2m lookups would resolve against the base Java class.
            /// </summary>
            internal static new IntPtr java_class_handle;
            /// <summary>
            /// Every method ID in F2m is resolved against this reference, including the static
            /// lookup used by CheckFieldElements.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    // The dollar sign in the class name is the JNI form of a nested Java class.
                    return JNIEnv.FindClass("bc/org/bouncycastle/math/ec/ECFieldElement$F2m", ref java_class_handle);
                }
            }

            /// <summary>
            /// Nonvirtual calls from C# subclasses of F2m target the F2m Java class, so they run
            /// F2m's Java implementations.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// F2m is concrete, so an object created directly as F2m equals this type and uses
            /// virtual Java calls. Only C# subclasses of F2m use the nonvirtual path.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (F2m); }
            }

            /// <summary>
            /// Wraps an existing Java F2m object. It is used when a Java reference has to be
            /// represented as this type.
            /// </summary>
            protected F2m (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Cached method ID of the three-argument Java constructor.
            /// </summary>
            static IntPtr id_ctor_IILjava_math_BigInteger_;
            // Metadata.xml XPath constructor reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.F2m']/constructor[@name='ECFieldElement.F2m' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.math.BigInteger']]"
            [Register (".ctor", "(IILjava/math/BigInteger;)V", "")]
            public unsafe F2m (int p0, int p1, global::Java.Math.BigInteger p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Same early exit as the base constructor: a peer that already has a Java object
                // must not create another.
                if (Handle != IntPtr.Zero)
                    return;

                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                // The BigInteger argument goes over as its Java reference inside the JValue.
                __args [2] = new JValue (p2);
                // For a C# subclass the constructor is found by descriptor on the subclass's own
                // Java class, so the cached F2m method ID is not used on this path.
                if (GetType () != typeof (F2m)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(IILjava/math/BigInteger;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    // FinishCreateInstance receives the same argument buffer, so the Java
                    // constructor body sees the values passed to StartCreateInstance.
                    JNIEnv.FinishCreateInstance (Handle, "(IILjava/math/BigInteger;)V", __args);
                    return;
                }

                // Only an exact F2m construction reaches here, and it caches the constructor ID
                // for later ones.
                if (id_ctor_IILjava_math_BigInteger_ == IntPtr.Zero)
                    id_ctor_IILjava_math_BigInteger_ = JNIEnv.GetMethodID (class_ref, "<init>", "(IILjava/math/BigInteger;)V");
                // Creates the Java object first and links it to this peer, then runs the
                // constructor body in the next step.
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_IILjava_math_BigInteger_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IILjava_math_BigInteger_, __args);
            }

            /// <summary>
            /// Cached method ID of the five-argument Java constructor.
            /// </summary>
            static IntPtr id_ctor_IIIILjava_math_BigInteger_;
            // Metadata.xml XPath constructor reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.F2m']/constructor[@name='ECFieldElement.F2m' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.math.BigInteger']]"
            [Register (".ctor", "(IIIILjava/math/BigInteger;)V", "")]
            public unsafe F2m (int p0, int p1, int p2, int p3, global::Java.Math.BigInteger p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when a Java object is already attached.
                if (Handle != IntPtr.Zero)
                    return;

                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                __args [4] = new JValue (p4);
                // Subclass path, which uses the subclass's Java class and the five-argument
                // descriptor.
                if (GetType () != typeof (F2m)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(IIIILjava/math/BigInteger;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(IIIILjava/math/BigInteger;)V", __args);
                    return;
                }

                // Exact F2m path, which caches the five-argument constructor ID on first use.
                if (id_ctor_IIIILjava_math_BigInteger_ == IntPtr.Zero)
                    id_ctor_IIIILjava_math_BigInteger_ = JNIEnv.GetMethodID (class_ref, "<init>", "(IIIILjava/math/BigInteger;)V");
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_IIIILjava_math_BigInteger_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIIILjava_math_BigInteger_, __args);
            }

            /// <summary>
            /// F2m's own delegate cache. It is separate from the base field of the same name
            /// because nested static fields hide rather than share.
            /// </summary>
            static Delegate cb_getFieldName;
#pragma warning disable 0169
            /// <summary>
            /// Named by the Register attribute on F2m.FieldName and used when a C# subclass of F2m
            /// overrides it.
            /// </summary>
            static Delegate GetGetFieldNameHandler ()
            {
                if (cb_getFieldName == null)
                    cb_getFieldName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFieldName);
                return cb_getFieldName;
            }

            /// <summary>
            /// Java-to-C# bridge that resolves the receiver as F2m before reading its FieldName.
            /// </summary>
            static IntPtr n_GetFieldName (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (__this.FieldName);
            }
#pragma warning restore 0169

            /// <summary>
            /// F2m's cached getFieldName method ID. It is separate from Fp's field, since each
            /// class must look the method up on its own Java class.
            /// </summary>
            static IntPtr id_getFieldName;
            /// <summary>
            /// Overrides the abstract base property by calling Java instead of computing a value in
            /// C#.
            /// </summary>
            public override string FieldName {
                // Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.F2m']/method[@name='getFieldName' and count(parameter)=0]"
                [Register ("getFieldName", "()Ljava/lang/String;", "GetGetFieldNameHandler")]
                get {
                    // The method ID is taken from F2m's class_ref, so it identifies F2m's
                    // getFieldName.
                    if (id_getFieldName == IntPtr.Zero)
                        id_getFieldName = JNIEnv.GetMethodID (class_ref, "getFieldName", "()Ljava/lang/String;");
                    // For an exact F2m the virtual call lets Java's own dispatch pick the
                    // implementation. For a C# subclass, a virtual call would land back in the
                    // subclass's override through n_GetFieldName, so base.FieldName would never
                    // reach Java.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFieldName), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFieldName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                }
            }

            static Delegate cb_getFieldSize;
#pragma warning disable 0169
            static Delegate GetGetFieldSizeHandler ()
            {
                if (cb_getFieldSize == null)
                    cb_getFieldSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFieldSize);
                return cb_getFieldSize;
            }

            static int n_GetFieldSize (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.FieldSize;
            }
#pragma warning restore 0169

            static IntPtr id_getFieldSize;
            public override int FieldSize {
                // Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.F2m']/method[@name='getFieldSize' and count(parameter)=0]"
                [Register ("getFieldSize", "()I", "GetGetFieldSizeHandler")]
                get {
                    if (id_getFieldSize == IntPtr.Zero)
                        id_getFieldSize = JNIEnv.GetMethodID (class_ref, "getFieldSize", "()I");
                    // Returns the Java int directly. The subclass branch looks up the method ID on
                    // ThresholdClass on every call instead of using id_getFieldSize.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod  (Handle, id_getFieldSize);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFieldSize", "()I"));
                }
            }

            /// <summary>
            /// Cached delegate for getK1, which exists only on F2m.
            /// </summary>
            static Delegate cb_getK1;
#pragma warning disable 0169
            /// <summary>
            /// Named by the Register attribute on K1.
            /// </summary>
            static Delegate GetGetK1Handler ()
            {
                if (cb_getK1 == null)
                    cb_getK1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetK1);
                return cb_getK1;
            }

            /// <summary>
            /// Java-to-C# bridge that returns a C# subclass's K1 value to Java as an int.
            /// </summary>
            static int n_GetK1 (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.K1;
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached getK1 method ID, set on the first read of K1.
            /// </summary>
            static IntPtr id_getK1;
            /// <summary>
            /// Declared virtual rather than override because the base class has no such member, so
            /// it can be read only through an F2m reference.
            /// </summary>
            public virtual int K1 {
                // Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.F2m']/method[@name='getK1' and count(parameter)=0]"
                [Register ("getK1", "()I", "GetGetK1Handler")]
                get {
                    if (id_getK1 == IntPtr.Zero)
                        id_getK1 = JNIEnv.GetMethodID (class_ref, "getK1", "()I");
                    // Exact F2m instances call getK1 virtually. Subclasses call F2m's Java version
                    // nonvirtually so that base.K1 does not loop back into the override.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod  (Handle, id_getK1);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getK1", "()I"));
                }
            }

            /// <summary>
            /// Cached delegate for getK2.
            /// </summary>
            static Delegate cb_getK2;
#pragma warning disable 0169
            /// <summary>
            /// Named by the Register attribute on K2.
            /// </summary>
            static Delegate GetGetK2Handler ()
            {
                if (cb_getK2 == null)
                    cb_getK2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetK2);
                return cb_getK2;
            }

            /// <summary>
            /// Java-to-C# bridge for getK2.
            /// </summary>
            static int n_GetK2 (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.K2;
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached getK2 method ID.
            /// </summary>
            static IntPtr id_getK2;
            /// <summary>
            /// Virtual F2m-only accessor forwarded to Java getK2 as an int.
            /// </summary>
            public virtual int K2 {
                // Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.F2m']/method[@name='getK2' and count(parameter)=0]"
                [Register ("getK2", "()I", "GetGetK2Handler")]
                get {
                    if (id_getK2 == IntPtr.Zero)
                        id_getK2 = JNIEnv.GetMethodID (class_ref, "getK2", "()I");
                    // Same choice of dispatch branch as K1, with the method name getK2.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod  (Handle, id_getK2);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getK2", "()I"));
                }
            }

            /// <summary>
            /// Cached delegate for getK3.
            /// </summary>
            static Delegate cb_getK3;
#pragma warning disable 0169
            /// <summary>
            /// Named by the Register attribute on K3.
            /// </summary>
            static Delegate GetGetK3Handler ()
            {
                if (cb_getK3 == null)
                    cb_getK3 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetK3);
                return cb_getK3;
            }

            /// <summary>
            /// Java-to-C# bridge for getK3.
            /// </summary>
            static int n_GetK3 (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.K3;
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached getK3 method ID.
            /// </summary>
            static IntPtr id_getK3;
            /// <summary>
            /// Virtual F2m-only accessor forwarded to Java getK3.
            /// </summary>
            public virtual int K3 {
                // Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.F2m']/method[@name='getK3' and count(parameter)=0]"
                [Register ("getK3", "()I", "GetGetK3Handler")]
                get {
                    if (id_getK3 == IntPtr.Zero)
                        id_getK3 = JNIEnv.GetMethodID (class_ref, "getK3", "()I");
                    // Same choice of dispatch branch as K1, with the method name getK3.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod  (Handle, id_getK3);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getK3", "()I"));
                }
            }

            /// <summary>
            /// Cached delegate for getRepresentation.
            /// </summary>
            static Delegate cb_getRepresentation;
#pragma warning disable 0169
            /// <summary>
            /// Named by the Register attribute on Representation.
            /// </summary>
            static Delegate GetGetRepresentationHandler ()
            {
                if (cb_getRepresentation == null)
                    cb_getRepresentation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRepresentation);
                return cb_getRepresentation;
            }

            /// <summary>
            /// Java-to-C# bridge for getRepresentation.
            /// </summary>
            static int n_GetRepresentation (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.Representation;
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached getRepresentation method ID.
            /// </summary>
            static IntPtr id_getRepresentation;
            /// <summary>
            /// Virtual F2m-only accessor that returns the int from Java getRepresentation
            /// unchanged.
            /// </summary>
            public virtual int Representation {
                // Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.F2m']/method[@name='getRepresentation' and count(parameter)=0]"
                [Register ("getRepresentation", "()I", "GetGetRepresentationHandler")]
                get {
                    if (id_getRepresentation == IntPtr.Zero)
                        id_getRepresentation = JNIEnv.GetMethodID (class_ref, "getRepresentation", "()I");
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod  (Handle, id_getRepresentation);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRepresentation", "()I"));
                }
            }

            /// <summary>
            /// F2m's delegate cache for add, separate from the base and Fp fields of the same name.
            /// </summary>
            static Delegate cb_add_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
#pragma warning disable 0169
            static Delegate GetAdd_Lbc_org_bouncycastle_math_ec_ECFieldElement_Handler ()
            {
                if (cb_add_Lbc_org_bouncycastle_math_ec_ECFieldElement_ == null)
                    cb_add_Lbc_org_bouncycastle_math_ec_ECFieldElement_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_Lbc_org_bouncycastle_math_ec_ECFieldElement_);
                return cb_add_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
            }

            /// <summary>
            /// Used when a C# subclass of F2m overrides Add. The receiver resolves as F2m and the
            /// argument as the base type, so any kind of element can be passed.
            /// </summary>
            static IntPtr n_Add_Lbc_org_bouncycastle_math_ec_ECFieldElement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Add (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached F2m add method ID.
            /// </summary>
            static IntPtr id_add_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
            // Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.F2m']/method[@name='add' and count(parameter)=1 and parameter[1][@type='bc.org.bouncycastle.math.ec.ECFieldElement']]"
            [Register ("add", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetAdd_Lbc_org_bouncycastle_math_ec_ECFieldElement_Handler")]
            public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECFieldElement Add (global::BC.Org.Bouncycastle.Math.EC.ECFieldElement p0)
            {
                // The lookup uses the full descriptor, parameter and return both ECFieldElement,
                // because a mismatch would make GetMethodID fail.
                if (id_add_Lbc_org_bouncycastle_math_ec_ECFieldElement_ == IntPtr.Zero)
                    id_add_Lbc_org_bouncycastle_math_ec_ECFieldElement_ = JNIEnv.GetMethodID (class_ref, "add", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;");
                // One JValue slot carries the addend's Java reference.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                global::BC.Org.Bouncycastle.Math.EC.ECFieldElement __ret;
                // The result's runtime Java class is not known here, so GetObject wraps it as the
                // abstract base type, and TransferLocalRef hands the local reference to that
                // wrapper.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod (Handle, id_add_Lbc_org_bouncycastle_math_ec_ECFieldElement_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }

            /// <summary>
            /// Cached method ID for the static Java checkFieldElements. It is obtained with
            /// GetStaticMethodID because the Java method is static.
            /// </summary>
            static IntPtr id_checkFieldElements_Lbc_org_bouncycastle_math_ec_ECFieldElement_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
            // Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.F2m']/method[@name='checkFieldElements' and count(parameter)=2 and parameter[1][@type='bc.org.bouncycastle.math.ec.ECFieldElement'] and parameter[2][@type='bc.org.bouncycastle.math.ec.ECFieldElement']]"
            [Register ("checkFieldElements", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;Lbc/org/bouncycastle/math/ec/ECFieldElement;)V", "")]
            public static unsafe void CheckFieldElements (global::BC.Org.Bouncycastle.Math.EC.ECFieldElement p0, global::BC.Org.Bouncycastle.Math.EC.ECFieldElement p1)
            {
                // Resolved against F2m's class_ref, so it targets F2m's checkFieldElements even if
                // the base class declares one of the same name.
                if (id_checkFieldElements_Lbc_org_bouncycastle_math_ec_ECFieldElement_Lbc_org_bouncycastle_math_ec_ECFieldElement_ == IntPtr.Zero)
                    id_checkFieldElements_Lbc_org_bouncycastle_math_ec_ECFieldElement_Lbc_org_bouncycastle_math_ec_ECFieldElement_ = JNIEnv.GetStaticMethodID (class_ref, "checkFieldElements", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;Lbc/org/bouncycastle/math/ec/ECFieldElement;)V");
                // Both elements go over as Java references in descriptor order: p0 first, p1
                // second.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                // A static call has no receiver and no virtual dispatch, so there is no
                // ThresholdType branch. Being void, it gives no value back.
                JNIEnv.CallStaticVoidMethod  (class_ref, id_checkFieldElements_Lbc_org_bouncycastle_math_ec_ECFieldElement_Lbc_org_bouncycastle_math_ec_ECFieldElement_, __args);
            }

            /// <summary>
            /// F2m's delegate cache for divide.
            /// </summary>
            static Delegate cb_divide_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
#pragma warning disable 0169
            static Delegate GetDivide_Lbc_org_bouncycastle_math_ec_ECFieldElement_Handler ()
            {
                if (cb_divide_Lbc_org_bouncycastle_math_ec_ECFieldElement_ == null)
                    cb_divide_Lbc_org_bouncycastle_math_ec_ECFieldElement_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Divide_Lbc_org_bouncycastle_math_ec_ECFieldElement_);
                return cb_divide_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
            }

            /// <summary>
            /// Java-to-C# bridge for divide on C# subclasses of F2m.
            /// </summary>
            static IntPtr n_Divide_Lbc_org_bouncycastle_math_ec_ECFieldElement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Divide (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached F2m divide method ID.
            /// </summary>
            static IntPtr id_divide_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
            // Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.F2m']/method[@name='divide' and count(parameter)=1 and parameter[1][@type='bc.org.bouncycastle.math.ec.ECFieldElement']]"
            [Register ("divide", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetDivide_Lbc_org_bouncycastle_math_ec_ECFieldElement_Handler")]
            public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECFieldElement Divide (global::BC.Org.Bouncycastle.Math.EC.ECFieldElement p0)
            {
                if (id_divide_Lbc_org_bouncycastle_math_ec_ECFieldElement_ == IntPtr.Zero)
                    id_divide_Lbc_org_bouncycastle_math_ec_ECFieldElement_ = JNIEnv.GetMethodID (class_ref, "divide", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                global::BC.Org.Bouncycastle.Math.EC.ECFieldElement __ret;
                // Chooses between a virtual call and a nonvirtual call on ThresholdClass, as Add
                // does, and wraps the Java result as the base type.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod (Handle, id_divide_Lbc_org_bouncycastle_math_ec_ECFieldElement_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "divide", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }

            /// <summary>
            /// Cached delegate for getM.
            /// </summary>
            static Delegate cb_getM;
#pragma warning disable 0169
            /// <summary>
            /// Named by the Register attribute on GetM.
            /// </summary>
            static Delegate GetGetMHandler ()
            {
                if (cb_getM == null)
                    cb_getM = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetM);
                return cb_getM;
            }

            /// <summary>
            /// Java-to-C# bridge that calls the managed GetM of a C# subclass.
            /// </summary>
            static int n_GetM (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.GetM ();
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached getM method ID.
            /// </summary>
            static IntPtr id_getM;
            // Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.F2m']/method[@name='getM' and count(parameter)=0]"
            [Register ("getM", "()I", "GetGetMHandler")]
            public virtual int GetM ()
            {
                if (id_getM == IntPtr.Zero)
                    id_getM = JNIEnv.GetMethodID (class_ref, "getM", "()I");
                // Exact F2m instances call Java getM virtually, and subclasses call F2m's version
                // nonvirtually.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getM);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getM", "()I"));
            }

            /// <summary>
            /// F2m's delegate cache for invert.
            /// </summary>
            static Delegate cb_invert;
#pragma warning disable 0169
            static Delegate GetInvertHandler ()
            {
                if (cb_invert == null)
                    cb_invert = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Invert);
                return cb_invert;
            }

            /// <summary>
            /// Java-to-C# bridge for invert on C# subclasses of F2m.
            /// </summary>
            static IntPtr n_Invert (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Invert ());
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached F2m invert method ID.
            /// </summary>
            static IntPtr id_invert;
            // Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.F2m']/method[@name='invert' and count(parameter)=0]"
            [Register ("invert", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetInvertHandler")]
            public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECFieldElement Invert ()
            {
                if (id_invert == IntPtr.Zero)
                    id_invert = JNIEnv.GetMethodID (class_ref, "invert", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;");
                // No argument buffer is needed because invert takes no parameters. The returned
                // reference is wrapped as the base type.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod  (Handle, id_invert), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "invert", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;")), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// F2m's delegate cache for multiply.
            /// </summary>
            static Delegate cb_multiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
#pragma warning disable 0169
            static Delegate GetMultiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_Handler ()
            {
                if (cb_multiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_ == null)
                    cb_multiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Multiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_);
                return cb_multiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
            }

            /// <summary>
            /// Java-to-C# bridge for multiply on C# subclasses of F2m.
            /// </summary>
            static IntPtr n_Multiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Multiply (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached F2m multiply method ID.
            /// </summary>
            static IntPtr id_multiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
            // Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.F2m']/method[@name='multiply' and count(parameter)=1 and parameter[1][@type='bc.org.bouncycastle.math.ec.ECFieldElement']]"
            [Register ("multiply", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetMultiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_Handler")]
            public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECFieldElement Multiply (global::BC.Org.Bouncycastle.Math.EC.ECFieldElement p0)
            {
                if (id_multiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_ == IntPtr.Zero)
                    id_multiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_ = JNIEnv.GetMethodID (class_ref, "multiply", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;");
                // Single argument slot for the multiplier's Java reference.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                global::BC.Org.Bouncycastle.Math.EC.ECFieldElement __ret;
                // Calls Java multiply virtually or nonvirtually depending on the runtime type, as
                // Add does.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod (Handle, id_multiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "multiply", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }

            /// <summary>
            /// F2m's delegate cache for negate.
            /// </summary>
            static Delegate cb_negate;
#pragma warning disable 0169
            static Delegate GetNegateHandler ()
            {
                if (cb_negate == null)
                    cb_negate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Negate);
                return cb_negate;
            }

            /// <summary>
            /// Java-to-C# bridge for negate on C# subclasses of F2m.
            /// </summary>
            static IntPtr n_Negate (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Negate ());
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached F2m negate method ID.
            /// </summary>
            static IntPtr id_negate;
            // Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.F2m']/method[@name='negate' and count(parameter)=0]"
            [Register ("negate", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetNegateHandler")]
            public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECFieldElement Negate ()
            {
                if (id_negate == IntPtr.Zero)
                    id_negate = JNIEnv.GetMethodID (class_ref, "negate", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;");
                // Forwards to Java negate and wraps the new element as the base type.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod  (Handle, id_negate), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "negate", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;")), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// F2m's delegate cache for sqrt.
            /// </summary>
            static Delegate cb_sqrt;
#pragma warning disable 0169
            static Delegate GetSqrtHandler ()
            {
                if (cb_sqrt == null)
                    cb_sqrt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Sqrt);
                return cb_sqrt;
            }

            /// <summary>
            /// Java-to-C# bridge for sqrt on C# subclasses of F2m.
            /// </summary>
            static IntPtr n_Sqrt (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Sqrt ());
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached F2m sqrt method ID.
            /// </summary>
            static IntPtr id_sqrt;
            // Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.F2m']/method[@name='sqrt' and count(parameter)=0]"
            [Register ("sqrt", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetSqrtHandler")]
            public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECFieldElement Sqrt ()
            {
                if (id_sqrt == IntPtr.Zero)
                    id_sqrt = JNIEnv.GetMethodID (class_ref, "sqrt", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;");
                // Forwards to Java sqrt. Whatever Java returns for an element with no root is
                // passed through GetObject without checks here.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod  (Handle, id_sqrt), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sqrt", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;")), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// F2m's delegate cache for square.
            /// </summary>
            static Delegate cb_square;
#pragma warning disable 0169
            static Delegate GetSquareHandler ()
            {
                if (cb_square == null)
                    cb_square = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Square);
                return cb_square;
            }

            /// <summary>
            /// Java-to-C# bridge for square on C# subclasses of F2m.
            /// </summary>
            static IntPtr n_Square (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Square ());
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached F2m square method ID.
            /// </summary>
            static IntPtr id_square;
            // Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.F2m']/method[@name='square' and count(parameter)=0]"
            [Register ("square", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetSquareHandler")]
            public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECFieldElement Square ()
            {
                if (id_square == IntPtr.Zero)
                    id_square = JNIEnv.GetMethodID (class_ref, "square", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;");
                // Forwards to Java square through the same branch choice as the other no-argument
                // operations.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod  (Handle, id_square), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "square", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;")), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// F2m's delegate cache for subtract.
            /// </summary>
            static Delegate cb_subtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
#pragma warning disable 0169
            static Delegate GetSubtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_Handler ()
            {
                if (cb_subtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_ == null)
                    cb_subtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Subtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_);
                return cb_subtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
            }

            /// <summary>
            /// Java-to-C# bridge for subtract on C# subclasses of F2m.
            /// </summary>
            static IntPtr n_Subtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Subtract (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached F2m subtract method ID.
            /// </summary>
            static IntPtr id_subtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
            // Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.F2m']/method[@name='subtract' and count(parameter)=1 and parameter[1][@type='bc.org.bouncycastle.math.ec.ECFieldElement']]"
            [Register ("subtract", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetSubtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_Handler")]
            public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECFieldElement Subtract (global::BC.Org.Bouncycastle.Math.EC.ECFieldElement p0)
            {
                if (id_subtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_ == IntPtr.Zero)
                    id_subtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_ = JNIEnv.GetMethodID (class_ref, "subtract", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;");
                // The subtrahend's Java reference goes in the single argument slot.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                global::BC.Org.Bouncycastle.Math.EC.ECFieldElement __ret;
                // Calls Java subtract with this object as the left operand.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod (Handle, id_subtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "subtract", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }

            /// <summary>
            /// F2m's delegate cache for toBigInteger.
            /// </summary>
            static Delegate cb_toBigInteger;
#pragma warning disable 0169
            static Delegate GetToBigIntegerHandler ()
            {
                if (cb_toBigInteger == null)
                    cb_toBigInteger = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToBigInteger);
                return cb_toBigInteger;
            }

            /// <summary>
            /// Java-to-C# bridge for toBigInteger on C# subclasses of F2m.
            /// </summary>
            static IntPtr n_ToBigInteger (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement.F2m> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.ToBigInteger ());
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached F2m toBigInteger method ID.
            /// </summary>
            static IntPtr id_toBigInteger;
            [Register ("toBigInteger", "()Ljava/math/BigInteger;", "GetToBigIntegerHandler")]
            public override unsafe global::Java.Math.BigInteger ToBigInteger ()
            {
                if (id_toBigInteger == IntPtr.Zero)
                    id_toBigInteger = JNIEnv.GetMethodID (class_ref, "toBigInteger", "()Ljava/math/BigInteger;");
                // Wraps the returned Java BigInteger as Java.Math.BigInteger and transfers
                // ownership of its local reference.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<Java.Math.BigInteger> (JNIEnv.CallObjectMethod  (Handle, id_toBigInteger), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<Java.Math.BigInteger> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toBigInteger", "()Ljava/math/BigInteger;")), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Const mirror of the Java static field GNB, value 1. Being const, its value is copied
            /// into calling assemblies when they are built, so a change here reaches them only when
            /// they are rebuilt.
            /// </summary>
            [Register ("GNB")]
            public const int Gnb = (int) 1;
            /// <summary>
            /// Const mirror of the Java static field PPB, value 3, declared before TPB even though
            /// its value is larger.
            /// </summary>
            [Register ("PPB")]
            public const int Ppb = (int) 3;
            /// <summary>
            /// Const mirror of the Java static field TPB, value 2.
            /// </summary>
            [Register ("TPB")]
            public const int Tpb = (int) 2;
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.Fp']"
        [Register ("bc/org/bouncycastle/math/ec/ECFieldElement$Fp", DoNotGenerateAcw=true)]
        public class Fp : global::BC.Org.Bouncycastle.Math.EC.ECFieldElement {
            /// <summary>
            /// Hides the base field so Fp keeps its own cached Java class reference, separate from
            /// both the base and F2m.
            /// </summary>
            internal static new IntPtr java_class_handle;
            /// <summary>
            /// Every Fp method-ID lookup resolves against this reference.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    // Locates the nested Java class Fp using the dollar-separated name.
                    return JNIEnv.FindClass("bc/org/bouncycastle/math/ec/ECFieldElement$Fp", ref java_class_handle);
                }
            }

            /// <summary>
            /// Nonvirtual calls from C# subclasses of Fp target the Fp Java class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Exact Fp instances use virtual Java calls. C# subclasses of Fp use nonvirtual calls
            /// on ThresholdClass.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (Fp); }
            }

            /// <summary>
            /// Wraps an existing Java Fp object without constructing one.
            /// </summary>
            protected Fp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Cached method ID of the two-BigInteger Java constructor.
            /// </summary>
            static IntPtr id_ctor_Ljava_math_BigInteger_Ljava_math_BigInteger_;
            // Metadata.xml XPath constructor reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.Fp']/constructor[@name='ECFieldElement.Fp' and count(parameter)=2 and parameter[1][@type='java.math.BigInteger'] and parameter[2][@type='java.math.BigInteger']]"
            [Register (".ctor", "(Ljava/math/BigInteger;Ljava/math/BigInteger;)V", "")]
            public unsafe Fp (global::Java.Math.BigInteger p0, global::Java.Math.BigInteger p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Stops if a Java object is already attached to this peer.
                if (Handle != IntPtr.Zero)
                    return;

                // Two slots hold p0 and p1 in descriptor order, both as BigInteger references.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                // A C# subclass of Fp gets an instance of its own registered Java class, created
                // by descriptor.
                if (GetType () != typeof (Fp)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Ljava/math/BigInteger;Ljava/math/BigInteger;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    // Runs the Java constructor with the same two arguments after the handle is
                    // linked.
                    JNIEnv.FinishCreateInstance (Handle, "(Ljava/math/BigInteger;Ljava/math/BigInteger;)V", __args);
                    return;
                }

                // Exact Fp path, which caches the constructor ID on first use.
                if (id_ctor_Ljava_math_BigInteger_Ljava_math_BigInteger_ == IntPtr.Zero)
                    id_ctor_Ljava_math_BigInteger_Ljava_math_BigInteger_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/math/BigInteger;Ljava/math/BigInteger;)V");
                // Creates and links the Java object, then the next step runs its constructor body.
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_math_BigInteger_Ljava_math_BigInteger_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_math_BigInteger_Ljava_math_BigInteger_, __args);
            }

            /// <summary>
            /// Fp's delegate cache for getFieldName.
            /// </summary>
            static Delegate cb_getFieldName;
#pragma warning disable 0169
            static Delegate GetGetFieldNameHandler ()
            {
                if (cb_getFieldName == null)
                    cb_getFieldName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFieldName);
                return cb_getFieldName;
            }

            /// <summary>
            /// Java-to-C# bridge that resolves the receiver as Fp and returns its FieldName as a
            /// new Java string.
            /// </summary>
            static IntPtr n_GetFieldName (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement.Fp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (__this.FieldName);
            }
#pragma warning restore 0169

            /// <summary>
            /// Fp's cached getFieldName method ID, looked up on the Fp class.
            /// </summary>
            static IntPtr id_getFieldName;
            public override string FieldName {
                // Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.Fp']/method[@name='getFieldName' and count(parameter)=0]"
                [Register ("getFieldName", "()Ljava/lang/String;", "GetGetFieldNameHandler")]
                get {
                    if (id_getFieldName == IntPtr.Zero)
                        id_getFieldName = JNIEnv.GetMethodID (class_ref, "getFieldName", "()Ljava/lang/String;");
                    // Virtual call for exact Fp instances. For subclasses, a nonvirtual call on
                    // ThresholdClass keeps base.FieldName from recursing into the override.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFieldName), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFieldName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Fp's delegate cache for getFieldSize.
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
            /// Java-to-C# bridge for getFieldSize on C# subclasses of Fp.
            /// </summary>
            static int n_GetFieldSize (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement.Fp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.FieldSize;
            }
#pragma warning restore 0169

            /// <summary>
            /// Fp's cached getFieldSize method ID.
            /// </summary>
            static IntPtr id_getFieldSize;
            public override int FieldSize {
                // Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.Fp']/method[@name='getFieldSize' and count(parameter)=0]"
                [Register ("getFieldSize", "()I", "GetGetFieldSizeHandler")]
                get {
                    if (id_getFieldSize == IntPtr.Zero)
                        id_getFieldSize = JNIEnv.GetMethodID (class_ref, "getFieldSize", "()I");
                    // Returns the Java int directly through whichever dispatch branch applies.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod  (Handle, id_getFieldSize);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFieldSize", "()I"));
                }
            }

            /// <summary>
            /// Fp's delegate cache for add.
            /// </summary>
            static Delegate cb_add_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
#pragma warning disable 0169
            static Delegate GetAdd_Lbc_org_bouncycastle_math_ec_ECFieldElement_Handler ()
            {
                if (cb_add_Lbc_org_bouncycastle_math_ec_ECFieldElement_ == null)
                    cb_add_Lbc_org_bouncycastle_math_ec_ECFieldElement_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_Lbc_org_bouncycastle_math_ec_ECFieldElement_);
                return cb_add_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
            }

            /// <summary>
            /// Java-to-C# bridge for add on C# subclasses of Fp. The argument resolves as the base
            /// type.
            /// </summary>
            static IntPtr n_Add_Lbc_org_bouncycastle_math_ec_ECFieldElement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement.Fp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Add (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached Fp add method ID.
            /// </summary>
            static IntPtr id_add_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
            // Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.Fp']/method[@name='add' and count(parameter)=1 and parameter[1][@type='bc.org.bouncycastle.math.ec.ECFieldElement']]"
            [Register ("add", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetAdd_Lbc_org_bouncycastle_math_ec_ECFieldElement_Handler")]
            public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECFieldElement Add (global::BC.Org.Bouncycastle.Math.EC.ECFieldElement p0)
            {
                if (id_add_Lbc_org_bouncycastle_math_ec_ECFieldElement_ == IntPtr.Zero)
                    id_add_Lbc_org_bouncycastle_math_ec_ECFieldElement_ = JNIEnv.GetMethodID (class_ref, "add", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;");
                // Single argument slot for the addend.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                global::BC.Org.Bouncycastle.Math.EC.ECFieldElement __ret;
                // Calls Java add on the Fp object and wraps the result as the base type.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod (Handle, id_add_Lbc_org_bouncycastle_math_ec_ECFieldElement_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }

            /// <summary>
            /// Fp's delegate cache for divide.
            /// </summary>
            static Delegate cb_divide_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
#pragma warning disable 0169
            static Delegate GetDivide_Lbc_org_bouncycastle_math_ec_ECFieldElement_Handler ()
            {
                if (cb_divide_Lbc_org_bouncycastle_math_ec_ECFieldElement_ == null)
                    cb_divide_Lbc_org_bouncycastle_math_ec_ECFieldElement_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Divide_Lbc_org_bouncycastle_math_ec_ECFieldElement_);
                return cb_divide_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
            }

            /// <summary>
            /// Java-to-C# bridge for divide on C# subclasses of Fp.
            /// </summary>
            static IntPtr n_Divide_Lbc_org_bouncycastle_math_ec_ECFieldElement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement.Fp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Divide (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached Fp divide method ID.
            /// </summary>
            static IntPtr id_divide_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
            // Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.Fp']/method[@name='divide' and count(parameter)=1 and parameter[1][@type='bc.org.bouncycastle.math.ec.ECFieldElement']]"
            [Register ("divide", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetDivide_Lbc_org_bouncycastle_math_ec_ECFieldElement_Handler")]
            public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECFieldElement Divide (global::BC.Org.Bouncycastle.Math.EC.ECFieldElement p0)
            {
                if (id_divide_Lbc_org_bouncycastle_math_ec_ECFieldElement_ == IntPtr.Zero)
                    id_divide_Lbc_org_bouncycastle_math_ec_ECFieldElement_ = JNIEnv.GetMethodID (class_ref, "divide", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                global::BC.Org.Bouncycastle.Math.EC.ECFieldElement __ret;
                // Forwards the divisor to Java divide through the type-dependent dispatch branch.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod (Handle, id_divide_Lbc_org_bouncycastle_math_ec_ECFieldElement_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "divide", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }

            /// <summary>
            /// Cached delegate for getQ, which exists only on Fp.
            /// </summary>
            static Delegate cb_getQ;
#pragma warning disable 0169
            /// <summary>
            /// Named by the Register attribute on GetQ.
            /// </summary>
            static Delegate GetGetQHandler ()
            {
                if (cb_getQ == null)
                    cb_getQ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQ);
                return cb_getQ;
            }

            /// <summary>
            /// Java-to-C# bridge that returns a C# subclass's GetQ result to Java as a new local
            /// reference.
            /// </summary>
            static IntPtr n_GetQ (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement.Fp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.GetQ ());
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached getQ method ID.
            /// </summary>
            static IntPtr id_getQ;
            // Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.Fp']/method[@name='getQ' and count(parameter)=0]"
            [Register ("getQ", "()Ljava/math/BigInteger;", "GetGetQHandler")]
            public virtual unsafe global::Java.Math.BigInteger GetQ ()
            {
                if (id_getQ == IntPtr.Zero)
                    id_getQ = JNIEnv.GetMethodID (class_ref, "getQ", "()Ljava/math/BigInteger;");
                // Exact Fp instances call getQ virtually, and subclasses call Fp's Java version
                // nonvirtually. The result's local reference is handed to the wrapper.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<Java.Math.BigInteger> (JNIEnv.CallObjectMethod  (Handle, id_getQ), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<Java.Math.BigInteger> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getQ", "()Ljava/math/BigInteger;")), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Fp's delegate cache for invert.
            /// </summary>
            static Delegate cb_invert;
#pragma warning disable 0169
            static Delegate GetInvertHandler ()
            {
                if (cb_invert == null)
                    cb_invert = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Invert);
                return cb_invert;
            }

            /// <summary>
            /// Java-to-C# bridge for invert on C# subclasses of Fp.
            /// </summary>
            static IntPtr n_Invert (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement.Fp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Invert ());
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached Fp invert method ID.
            /// </summary>
            static IntPtr id_invert;
            // Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.Fp']/method[@name='invert' and count(parameter)=0]"
            [Register ("invert", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetInvertHandler")]
            public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECFieldElement Invert ()
            {
                if (id_invert == IntPtr.Zero)
                    id_invert = JNIEnv.GetMethodID (class_ref, "invert", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;");
                // Forwards to Java invert with no arguments and wraps the result as the base type.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod  (Handle, id_invert), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "invert", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;")), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Fp's delegate cache for multiply.
            /// </summary>
            static Delegate cb_multiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
#pragma warning disable 0169
            static Delegate GetMultiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_Handler ()
            {
                if (cb_multiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_ == null)
                    cb_multiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Multiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_);
                return cb_multiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
            }

            /// <summary>
            /// Java-to-C# bridge for multiply on C# subclasses of Fp.
            /// </summary>
            static IntPtr n_Multiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement.Fp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Multiply (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached Fp multiply method ID.
            /// </summary>
            static IntPtr id_multiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
            // Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.Fp']/method[@name='multiply' and count(parameter)=1 and parameter[1][@type='bc.org.bouncycastle.math.ec.ECFieldElement']]"
            [Register ("multiply", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetMultiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_Handler")]
            public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECFieldElement Multiply (global::BC.Org.Bouncycastle.Math.EC.ECFieldElement p0)
            {
                if (id_multiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_ == IntPtr.Zero)
                    id_multiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_ = JNIEnv.GetMethodID (class_ref, "multiply", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                global::BC.Org.Bouncycastle.Math.EC.ECFieldElement __ret;
                // Calls Java multiply with p0 as the only argument.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod (Handle, id_multiply_Lbc_org_bouncycastle_math_ec_ECFieldElement_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "multiply", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }

            /// <summary>
            /// Fp's delegate cache for negate.
            /// </summary>
            static Delegate cb_negate;
#pragma warning disable 0169
            static Delegate GetNegateHandler ()
            {
                if (cb_negate == null)
                    cb_negate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Negate);
                return cb_negate;
            }

            /// <summary>
            /// Java-to-C# bridge for negate on C# subclasses of Fp.
            /// </summary>
            static IntPtr n_Negate (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement.Fp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Negate ());
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached Fp negate method ID.
            /// </summary>
            static IntPtr id_negate;
            // Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.Fp']/method[@name='negate' and count(parameter)=0]"
            [Register ("negate", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetNegateHandler")]
            public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECFieldElement Negate ()
            {
                if (id_negate == IntPtr.Zero)
                    id_negate = JNIEnv.GetMethodID (class_ref, "negate", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;");
                // Forwards to Java negate and returns a new element wrapper.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod  (Handle, id_negate), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "negate", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;")), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Fp's delegate cache for sqrt.
            /// </summary>
            static Delegate cb_sqrt;
#pragma warning disable 0169
            static Delegate GetSqrtHandler ()
            {
                if (cb_sqrt == null)
                    cb_sqrt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Sqrt);
                return cb_sqrt;
            }

            /// <summary>
            /// Java-to-C# bridge for sqrt on C# subclasses of Fp.
            /// </summary>
            static IntPtr n_Sqrt (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement.Fp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Sqrt ());
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached Fp sqrt method ID.
            /// </summary>
            static IntPtr id_sqrt;
            // Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.Fp']/method[@name='sqrt' and count(parameter)=0]"
            [Register ("sqrt", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetSqrtHandler")]
            public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECFieldElement Sqrt ()
            {
                if (id_sqrt == IntPtr.Zero)
                    id_sqrt = JNIEnv.GetMethodID (class_ref, "sqrt", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;");
                // Forwards to Java sqrt. Any null or exceptional outcome comes from Java
                // unchanged.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod  (Handle, id_sqrt), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sqrt", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;")), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Fp's delegate cache for square.
            /// </summary>
            static Delegate cb_square;
#pragma warning disable 0169
            static Delegate GetSquareHandler ()
            {
                if (cb_square == null)
                    cb_square = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Square);
                return cb_square;
            }

            /// <summary>
            /// Java-to-C# bridge for square on C# subclasses of Fp.
            /// </summary>
            static IntPtr n_Square (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement.Fp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Square ());
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached Fp square method ID.
            /// </summary>
            static IntPtr id_square;
            // Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.Fp']/method[@name='square' and count(parameter)=0]"
            [Register ("square", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetSquareHandler")]
            public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECFieldElement Square ()
            {
                if (id_square == IntPtr.Zero)
                    id_square = JNIEnv.GetMethodID (class_ref, "square", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;");
                // Forwards to Java square through the type-dependent dispatch branch.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod  (Handle, id_square), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "square", "()Lbc/org/bouncycastle/math/ec/ECFieldElement;")), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Fp's delegate cache for subtract.
            /// </summary>
            static Delegate cb_subtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
#pragma warning disable 0169
            static Delegate GetSubtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_Handler ()
            {
                if (cb_subtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_ == null)
                    cb_subtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Subtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_);
                return cb_subtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
            }

            /// <summary>
            /// Java-to-C# bridge for subtract on C# subclasses of Fp.
            /// </summary>
            static IntPtr n_Subtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement.Fp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Subtract (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached Fp subtract method ID.
            /// </summary>
            static IntPtr id_subtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_;
            // Metadata.xml XPath method reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECFieldElement.Fp']/method[@name='subtract' and count(parameter)=1 and parameter[1][@type='bc.org.bouncycastle.math.ec.ECFieldElement']]"
            [Register ("subtract", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;", "GetSubtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_Handler")]
            public override unsafe global::BC.Org.Bouncycastle.Math.EC.ECFieldElement Subtract (global::BC.Org.Bouncycastle.Math.EC.ECFieldElement p0)
            {
                if (id_subtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_ == IntPtr.Zero)
                    id_subtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_ = JNIEnv.GetMethodID (class_ref, "subtract", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                global::BC.Org.Bouncycastle.Math.EC.ECFieldElement __ret;
                // Calls Java subtract with this object as the minuend and p0 as the subtrahend.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallObjectMethod (Handle, id_subtract_Lbc_org_bouncycastle_math_ec_ECFieldElement_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "subtract", "(Lbc/org/bouncycastle/math/ec/ECFieldElement;)Lbc/org/bouncycastle/math/ec/ECFieldElement;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }

            /// <summary>
            /// Fp's delegate cache for toBigInteger.
            /// </summary>
            static Delegate cb_toBigInteger;
#pragma warning disable 0169
            static Delegate GetToBigIntegerHandler ()
            {
                if (cb_toBigInteger == null)
                    cb_toBigInteger = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToBigInteger);
                return cb_toBigInteger;
            }

            /// <summary>
            /// Java-to-C# bridge for toBigInteger on C# subclasses of Fp.
            /// </summary>
            static IntPtr n_ToBigInteger (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<BC.Org.Bouncycastle.Math.EC.ECFieldElement.Fp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.ToBigInteger ());
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached Fp toBigInteger method ID.
            /// </summary>
            static IntPtr id_toBigInteger;
            [Register ("toBigInteger", "()Ljava/math/BigInteger;", "GetToBigIntegerHandler")]
            public override unsafe global::Java.Math.BigInteger ToBigInteger ()
            {
                if (id_toBigInteger == IntPtr.Zero)
                    id_toBigInteger = JNIEnv.GetMethodID (class_ref, "toBigInteger", "()Ljava/math/BigInteger;");
                // Forwards to Java toBigInteger and wraps the returned reference as
                // Java.Math.BigInteger.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<Java.Math.BigInteger> (JNIEnv.CallObjectMethod  (Handle, id_toBigInteger), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<Java.Math.BigInteger> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toBigInteger", "()Ljava/math/BigInteger;")), JniHandleOwnership.TransferLocalRef);
            }

        }

    }
}
