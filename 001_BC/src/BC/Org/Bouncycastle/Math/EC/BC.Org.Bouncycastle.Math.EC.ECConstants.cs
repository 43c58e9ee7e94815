/*
 * Reads the Java class's static BigInteger constants ZERO, ONE, TWO, THREE and FOUR through JNI.
 * The class reference is resolved once when the type is initialized. Each field id is looked up on
 * the first read of its property and then cached. Every read fetches the field's current value and
 * wraps it in a managed BigInteger.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace BC.Org.Bouncycastle.Math.EC
{
	[global::Android.Runtime.Register ("bc/org/bouncycastle/math/ec/ECConstants", DoNotGenerateAcw=true)]
	public abstract class ECConstants : global::Java.Lang.Object {


		/// <summary>
		/// Zero until Four is first read; after that it holds the field id for FOUR.
		/// </summary>
		static IntPtr FOUR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECConstants']/field[@name='FOUR']"
		[Register ("FOUR")]
		public static global::Java.Math.BigInteger Four {
			get {
				if (FOUR_jfieldId == IntPtr.Zero)
					FOUR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FOUR", "Ljava/math/BigInteger;");
				// TransferLocalRef gives the local reference from GetStaticObjectField to the
				// returned wrapper, so each read yields its own wrapper object.
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (JNIEnv.GetStaticObjectField (class_ref, FOUR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The field ids for ONE, THREE, TWO and ZERO use the same lazy caching as FOUR.
		/// </summary>
		static IntPtr ONE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECConstants']/field[@name='ONE']"
		[Register ("ONE")]
		public static global::Java.Math.BigInteger One {
			get {
				if (ONE_jfieldId == IntPtr.Zero)
					ONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ONE", "Ljava/math/BigInteger;");
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (JNIEnv.GetStaticObjectField (class_ref, ONE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr THREE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECConstants']/field[@name='THREE']"
		[Register ("THREE")]
		public static global::Java.Math.BigInteger Three {
			get {
				if (THREE_jfieldId == IntPtr.Zero)
					THREE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "THREE", "Ljava/math/BigInteger;");
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (JNIEnv.GetStaticObjectField (class_ref, THREE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TWO_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECConstants']/field[@name='TWO']"
		[Register ("TWO")]
		public static global::Java.Math.BigInteger Two {
			get {
				if (TWO_jfieldId == IntPtr.Zero)
					TWO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TWO", "Ljava/math/BigInteger;");
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (JNIEnv.GetStaticObjectField (class_ref, TWO_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ZERO_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='bc.org.bouncycastle.math.ec']/class[@name='ECConstants']/field[@name='ZERO']"
		[Register ("ZERO")]
		public static global::Java.Math.BigInteger Zero {
			get {
				if (ZERO_jfieldId == IntPtr.Zero)
					ZERO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ZERO", "Ljava/math/BigInteger;");
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (JNIEnv.GetStaticObjectField (class_ref, ZERO_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Resolved once during type initialization; every field-id lookup and field read above
		/// goes through this reference.
		/// </summary>
		private static IntPtr class_ref = JNIEnv.FindClass ("bc/org/bouncycastle/math/ec/ECConstants");
		/// <summary>
		/// With an internal constructor on an abstract class, there are no instances, and only this
		/// assembly can derive from it, as ECConstantsConsts does.
		/// </summary>
		internal ECConstants () {}
	}
}
