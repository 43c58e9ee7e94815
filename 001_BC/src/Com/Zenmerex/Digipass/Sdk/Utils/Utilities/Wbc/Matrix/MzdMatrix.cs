/*
 * Exposes a Java matrix class to C# through JNI. Each property reads or writes one Java instance
 * field, and each method packs its arguments into a JValue array and calls the Java method
 * registered under the same name. The class reference and the field and method IDs are looked up
 * on first use and cached in static fields that every instance shares. Plain MzdMatrix instances
 * call Java virtually, while managed subclasses call the Java class non-virtually. The n_
 * callbacks and their cached delegates carry calls from Java back into managed overrides. Byte
 * arrays are copied into new Java arrays for each call and copied back afterwards, so changes made
 * in place on one side reach the other.
 */
using Android.Runtime;
using Java.Lang;
using Android.Views;
using Android.Widget;
using Android;
using System;
using Java.Interop;
using Android.App;
using Android.Util;
using Android.Content;
using Android.Graphics;
using Java.Nio;
using Java.Util;
using Android.Database;
using Java.IO;
using Android.Opengl;
using Javax.Microedition.Khronos.Egl;
using Javax.Microedition.Khronos.Opengles;
using Android.Content.Res;
using Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc;
using System.Collections.Generic;

namespace Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc.matrix']/class[@name='MzdMatrix']"
	[Register ("com/zenmerex/digipass/sdk/utils/utilities/wbc/matrix/MzdMatrix", DoNotGenerateAcw = true)]
	public class MzdMatrix : Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI field IDs, IntPtr.Zero until the matching property is first used. A field ID
		/// belongs to the Java class rather than to an object, so one static value serves every
		/// instance.
		/// </summary>
		static IntPtr blockrows_log_jfieldId;
		static IntPtr flags_jfieldId;
		static IntPtr high_bitmask_jfieldId;
		static IntPtr low_bitmask_jfieldId;

		/// <summary>
		/// The six flag constants are the distinct single bits 1, 2, 4, 8, 16 and 32. Their sum is
		/// 63, so any combination of them still fits in the signed byte exposed by Flags. Each
		/// Register name ties the constant to the Java constant of that name.
		/// </summary>
		[global::Android.Runtime.Register ("mzd_flag_multiple_blocks")]
		public const sbyte MzdFlagMultipleBlocks = (sbyte) 32;

		[global::Android.Runtime.Register ("mzd_flag_nonzero_excess")]
		public const sbyte MzdFlagNonzeroExcess = (sbyte) 2;

		[global::Android.Runtime.Register ("mzd_flag_nonzero_offset")]
		public const sbyte MzdFlagNonzeroOffset = (sbyte) 1;

		[global::Android.Runtime.Register ("mzd_flag_windowed_ownsblocks")]
		public const sbyte MzdFlagWindowedOwnsblocks = (sbyte) 16;

		[global::Android.Runtime.Register ("mzd_flag_windowed_zeroexcess")]
		public const sbyte MzdFlagWindowedZeroexcess = (sbyte) 8;

		[global::Android.Runtime.Register ("mzd_flag_windowed_zerooffset")]
		public const sbyte MzdFlagWindowedZerooffset = (sbyte) 4;

		/// <summary>
		/// As a C# const, this value is copied into every calling assembly at compile time, so
		/// changing it means rebuilding the callers as well as this class.
		/// </summary>
		[global::Android.Runtime.Register ("mzd_paddingwidth")]
		public const int MzdPaddingwidth = (int) 3;
		/// <summary>
		/// More lazily filled field IDs. Like the ones above, each must be looked up with a
		/// signature letter that matches the Java field's type, or the lookup fails.
		/// </summary>
		static IntPtr ncols_jfieldId;
		static IntPtr nrows_jfieldId;
		static IntPtr offset_jfieldId;
		static IntPtr offset_vector_jfieldId;
		static IntPtr row_offset_jfieldId;
		static IntPtr rows_jfieldId;
		static IntPtr rowstride_jfieldId;

		/// <summary>
		/// The Java field has signature "B". A Java byte is signed, so it surfaces here as sbyte: a
		/// stored bit pattern of 0xFF reads back as -1, not 255.
		/// </summary>
		[Register ("blockrows_log")]
		public sbyte BlockrowsLog {
			get {
				// The ID is looked up only while it is still zero. Every later access reuses the
				// cached value and skips the name and signature search.
				if (blockrows_log_jfieldId == IntPtr.Zero)
					blockrows_log_jfieldId = JNIEnv.GetFieldID (class_ref, "blockrows_log", "B");
				// The value is read from the Java object on every access and nothing is kept on
				// the managed side, so a change made by Java code is seen on the next read.
				return JNIEnv.GetByteField (this.Handle, blockrows_log_jfieldId);
			}

			set {
				if (blockrows_log_jfieldId == IntPtr.Zero)
					blockrows_log_jfieldId = JNIEnv.GetFieldID (class_ref, "blockrows_log", "B");
				// The write goes straight into the Java field. It does not change any other field,
				// so values that depend on this one are not recomputed here.
				JNIEnv.SetField (this.Handle, blockrows_log_jfieldId, value);
			}
		}

		/// <summary>
		/// A signed byte field. The flag constants above fit in it: for example, 32 combined with 1
		/// is stored as 33.
		/// </summary>
		[Register ("flags")]
		public sbyte Flags {
			get {
				if (flags_jfieldId == IntPtr.Zero)
					flags_jfieldId = JNIEnv.GetFieldID (class_ref, "flags", "B");
				return JNIEnv.GetByteField (this.Handle, flags_jfieldId);
			}

			set {
				if (flags_jfieldId == IntPtr.Zero)
					flags_jfieldId = JNIEnv.GetFieldID (class_ref, "flags", "B");
				JNIEnv.SetField (this.Handle, flags_jfieldId, value);
			}
		}

		/// <summary>
		/// Signature "J" is a 64-bit Java long, so it maps to C# long and is read with
		/// GetLongField. LowBitmask below follows the same pattern.
		/// </summary>
		[Register ("high_bitmask")]
		public long HighBitmask {
			get {
				if (high_bitmask_jfieldId == IntPtr.Zero)
					high_bitmask_jfieldId = JNIEnv.GetFieldID (class_ref, "high_bitmask", "J");
				return JNIEnv.GetLongField (this.Handle, high_bitmask_jfieldId);
			}

			set {
				if (high_bitmask_jfieldId == IntPtr.Zero)
					high_bitmask_jfieldId = JNIEnv.GetFieldID (class_ref, "high_bitmask", "J");
				JNIEnv.SetField (this.Handle, high_bitmask_jfieldId, value);
			}
		}

		[Register ("low_bitmask")]
		public long LowBitmask {
			get {
				if (low_bitmask_jfieldId == IntPtr.Zero)
					low_bitmask_jfieldId = JNIEnv.GetFieldID (class_ref, "low_bitmask", "J");
				return JNIEnv.GetLongField (this.Handle, low_bitmask_jfieldId);
			}

			set {
				if (low_bitmask_jfieldId == IntPtr.Zero)
					low_bitmask_jfieldId = JNIEnv.GetFieldID (class_ref, "low_bitmask", "J");
				JNIEnv.SetField (this.Handle, low_bitmask_jfieldId, value);
			}
		}

		/// <summary>
		/// Signature "I" is a 32-bit Java int. Nrows, OffsetVector, RowOffset, Rowstride and Width
		/// use the same getter and setter shape.
		/// </summary>
		[Register ("ncols")]
		public int Ncols {
			get {
				if (ncols_jfieldId == IntPtr.Zero)
					ncols_jfieldId = JNIEnv.GetFieldID (class_ref, "ncols", "I");
				return JNIEnv.GetIntField (this.Handle, ncols_jfieldId);
			}

			set {
				if (ncols_jfieldId == IntPtr.Zero)
					ncols_jfieldId = JNIEnv.GetFieldID (class_ref, "ncols", "I");
				JNIEnv.SetField (this.Handle, ncols_jfieldId, value);
			}
		}

		[Register ("nrows")]
		public int Nrows {
			get {
				if (nrows_jfieldId == IntPtr.Zero)
					nrows_jfieldId = JNIEnv.GetFieldID (class_ref, "nrows", "I");
				return JNIEnv.GetIntField (this.Handle, nrows_jfieldId);
			}

			set {
				if (nrows_jfieldId == IntPtr.Zero)
					nrows_jfieldId = JNIEnv.GetFieldID (class_ref, "nrows", "I");
				JNIEnv.SetField (this.Handle, nrows_jfieldId, value);
			}
		}

		/// <summary>
		/// Signature "S" is a 16-bit Java short, so it maps to C# short. Assigning a value outside
		/// -32768..32767 needs an explicit cast on the C# side before it can reach this setter.
		/// </summary>
		[Register ("offset")]
		public short Offset {
			get {
				if (offset_jfieldId == IntPtr.Zero)
					offset_jfieldId = JNIEnv.GetFieldID (class_ref, "offset", "S");
				return JNIEnv.GetShortField (this.Handle, offset_jfieldId);
			}

			set {
				if (offset_jfieldId == IntPtr.Zero)
					offset_jfieldId = JNIEnv.GetFieldID (class_ref, "offset", "S");
				JNIEnv.SetField (this.Handle, offset_jfieldId, value);
			}
		}

		[Register ("offset_vector")]
		public int OffsetVector {
			get {
				if (offset_vector_jfieldId == IntPtr.Zero)
					offset_vector_jfieldId = JNIEnv.GetFieldID (class_ref, "offset_vector", "I");
				return JNIEnv.GetIntField (this.Handle, offset_vector_jfieldId);
			}

			set {
				if (offset_vector_jfieldId == IntPtr.Zero)
					offset_vector_jfieldId = JNIEnv.GetFieldID (class_ref, "offset_vector", "I");
				JNIEnv.SetField (this.Handle, offset_vector_jfieldId, value);
			}
		}

		[Register ("row_offset")]
		public int RowOffset {
			get {
				if (row_offset_jfieldId == IntPtr.Zero)
					row_offset_jfieldId = JNIEnv.GetFieldID (class_ref, "row_offset", "I");
				return JNIEnv.GetIntField (this.Handle, row_offset_jfieldId);
			}

			set {
				if (row_offset_jfieldId == IntPtr.Zero)
					row_offset_jfieldId = JNIEnv.GetFieldID (class_ref, "row_offset", "I");
				JNIEnv.SetField (this.Handle, row_offset_jfieldId, value);
			}
		}

		/// <summary>
		/// Signature "[[J" is a Java array of long arrays. It is exposed as IList&lt;long[]&gt; and
		/// converted by JavaArray each time the property is read or written.
		/// </summary>
		[Register ("rows")]
		public IList<long[]> Rows {
			get {
				if (rows_jfieldId == IntPtr.Zero)
					rows_jfieldId = JNIEnv.GetFieldID (class_ref, "rows", "[[J");
				// GetObjectField returns a JNI local reference. TransferLocalRef hands that
				// reference to the JavaArray wrapper, which releases it, so a getter called many
				// times in one native frame does not pile up local references.
				var __ret = global::Android.Runtime.JavaArray<long[]>.FromJniHandle (JNIEnv.GetObjectField (this.Handle, rows_jfieldId), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			set {
				if (rows_jfieldId == IntPtr.Zero)
					rows_jfieldId = JNIEnv.GetFieldID (class_ref, "rows", "[[J");
				// Builds a new Java array from the managed list and returns a local reference to
				// it. The Java field then holds its own reference to that array.
				IntPtr native_value = global::Android.Runtime.JavaArray<long[]>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (this.Handle, rows_jfieldId, native_value);
				} finally {
					// The local reference is deleted in finally, so it is released even when
					// SetField throws. The array stays alive through the Java field that now
					// points to it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("rowstride")]
		public int Rowstride {
			get {
				if (rowstride_jfieldId == IntPtr.Zero)
					rowstride_jfieldId = JNIEnv.GetFieldID (class_ref, "rowstride", "I");
				return JNIEnv.GetIntField (this.Handle, rowstride_jfieldId);
			}

			set {
				if (rowstride_jfieldId == IntPtr.Zero)
					rowstride_jfieldId = JNIEnv.GetFieldID (class_ref, "rowstride", "I");
				JNIEnv.SetField (this.Handle, rowstride_jfieldId, value);
			}
		}

		/// <summary>
		/// Its field ID, width_jfieldId, is declared below class_ref rather than with the others.
		/// It is still filled lazily, like the rest.
		/// </summary>
		[Register ("width")]
		public int Width {
			get {
				if (width_jfieldId == IntPtr.Zero)
					width_jfieldId = JNIEnv.GetFieldID (class_ref, "width", "I");
				return JNIEnv.GetIntField (this.Handle, width_jfieldId);
			}

			set {
				if (width_jfieldId == IntPtr.Zero)
					width_jfieldId = JNIEnv.GetFieldID (class_ref, "width", "I");
				JNIEnv.SetField (this.Handle, width_jfieldId, value);
			}
		}

		/// <summary>
		/// Caches the Java class reference. It is filled by the first use of class_ref and reused
		/// by every field, method and constructor lookup in this type.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass store the class the first time
				// and return the stored value after that. The string uses JNI slash notation and
				// must match the Java class name exactly.
				return JNIEnv.FindClass ("com/zenmerex/digipass/sdk/utils/utilities/wbc/matrix/MzdMatrix", ref java_class_handle);
			}
		}

		/// <summary>
		/// Field ID for the Java "width" field, read and written only by the Width property.
		/// </summary>
		static IntPtr width_jfieldId;

		/// <summary>
		/// The Java class used for non-virtual calls when the managed object is a subclass. Every
		/// method below compares GetType() with ThresholdType to decide between the two call forms.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Only an object whose runtime type is exactly MzdMatrix matches this. Any managed
		/// subclass fails the equality test and takes the non-virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MzdMatrix); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value says
		/// whether this wrapper takes over the given JNI reference or only borrows it.
		/// </summary>
		protected MzdMatrix (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java constructor taking two ints, filled the first time an exact
		/// MzdMatrix is constructed.
		/// </summary>
		static IntPtr id_ctor_II;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc.matrix']/class[@name='MzdMatrix']/constructor[@name='MzdMatrix' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public unsafe MzdMatrix (int p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means a Java object is already attached to this managed peer,
			// so creating a second Java instance would orphan one. The constructor returns without
			// doing anything.
			if (Handle != IntPtr.Zero)
				return;

			// Both int arguments are packed in the order of the "(II)V" signature. The slot count
			// and order must stay in step with that signature string.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For a managed subclass, the instance is created from the subclass's own Java type.
			// Java-side calls on it can then be routed to the managed overrides instead of the
			// base class.
			if (GetType () != typeof (MzdMatrix)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(II)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(II)V", __args);
				return;
			}

			// For an exact MzdMatrix, the cached "<init>" ID is used. StartCreateInstance
			// allocates the object and FinishCreateInstance runs the constructor on it.
			if (id_ctor_II == IntPtr.Zero)
				id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of _mzd_mul_va. It is created once and reused
		/// so the marshaling wrapper is not rebuilt on every call.
		/// </summary>
		static Delegate cb__mzd_mul_va_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_I;
#pragma warning disable 0169
		static Delegate Get_mzd_mul_va_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_IHandler ()
		{
			if (cb__mzd_mul_va_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_I == null)
				cb__mzd_mul_va_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n__mzd_mul_va_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_I);
			return cb__mzd_mul_va_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_I;
		}

		/// <summary>
		/// Entry point when Java calls _mzd_mul_va on an object whose managed type overrides it.
		/// The jnienv, this and two object handles arrive as raw pointers.
		/// </summary>
		static void n__mzd_mul_va_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			// DoNotTransfer is used because these references belong to the calling Java frame. The
			// managed wrappers borrow them and must not release them.
			global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix __this = global::Java.Lang.Object.GetObject<global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix p0 = global::Java.Lang.Object.GetObject<global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix p1 = global::Java.Lang.Object.GetObject<global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls through the virtual managed method, so a subclass override runs. When the
			// override calls base, that base method reaches Java non-virtually, which ends the
			// round trip.
			__this._mzd_mul_va (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for _mzd_mul_va, filled on the first call that takes the exact-type
		/// path.
		/// </summary>
		static IntPtr id__mzd_mul_va_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc.matrix']/class[@name='MzdMatrix']/method[@name='_mzd_mul_va' and count(parameter)=3 and parameter[1][@type='com.zenmerex.digipass.sdk.utils.utilities.wbc.matrix.MzdMatrix'] and parameter[2][@type='com.zenmerex.digipass.sdk.utils.utilities.wbc.matrix.MzdMatrix'] and parameter[3][@type='int']]"
		[Register ("_mzd_mul_va", "(Lcom/zenmerex/digipass/sdk/utils/utilities/wbc/matrix/MzdMatrix;Lcom/zenmerex/digipass/sdk/utils/utilities/wbc/matrix/MzdMatrix;I)V", "Get_mzd_mul_va_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_IHandler")]
		public virtual unsafe void _mzd_mul_va (global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix p0, global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix p1, int p2)
		{
			if (id__mzd_mul_va_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_I == IntPtr.Zero)
				id__mzd_mul_va_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_I = JNIEnv.GetMethodID (class_ref, "_mzd_mul_va", "(Lcom/zenmerex/digipass/sdk/utils/utilities/wbc/matrix/MzdMatrix;Lcom/zenmerex/digipass/sdk/utils/utilities/wbc/matrix/MzdMatrix;I)V");
			// Three slots match the signature: two MzdMatrix objects followed by an int. Each
			// object is cast to Java.Lang.Object so that JValue carries its JNI handle.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue ((global::Java.Lang.Object) p0);
			__args [1] = new JValue ((global::Java.Lang.Object) p1);
			__args [2] = new JValue (p2);
			// An exact MzdMatrix is called virtually. A subclass instead calls the Java method
			// non-virtually on MzdMatrix's class, because a virtual call would land in the
			// subclass's Java wrapper and route back into its managed override, recursing. The
			// non-virtual branch looks the method ID up again on each call instead of caching it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id__mzd_mul_va_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "_mzd_mul_va", "(Lcom/zenmerex/digipass/sdk/utils/utilities/wbc/matrix/MzdMatrix;Lcom/zenmerex/digipass/sdk/utils/utilities/wbc/matrix/MzdMatrix;I)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of byte2vector_offset, with the same pattern
		/// as the _mzd_mul_va handler above.
		/// </summary>
		static Delegate cb_byte2vector_offset_BI;
#pragma warning disable 0169
		static Delegate GetByte2vector_offset_BIHandler ()
		{
			if (cb_byte2vector_offset_BI == null)
				cb_byte2vector_offset_BI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, int>) n_Byte2vector_offset_BI);
			return cb_byte2vector_offset_BI;
		}

		/// <summary>
		/// Receives the Java byte as sbyte and the int unchanged, then forwards both to the virtual
		/// managed method.
		/// </summary>
		static void n_Byte2vector_offset_BI (IntPtr jnienv, IntPtr native__this, sbyte p0, int p1)
		{
			global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix __this = global::Java.Lang.Object.GetObject<global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Byte2vector_offset (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_byte2vector_offset_BI;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc.matrix']/class[@name='MzdMatrix']/method[@name='byte2vector_offset' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='int']]"
		[Register ("byte2vector_offset", "(BI)V", "GetByte2vector_offset_BIHandler")]
		public virtual unsafe void Byte2vector_offset (sbyte p0, int p1)
		{
			// Signature "(BI)V": a Java byte and an int, with no return value.
			if (id_byte2vector_offset_BI == IntPtr.Zero)
				id_byte2vector_offset_BI = JNIEnv.GetMethodID (class_ref, "byte2vector_offset", "(BI)V");
			JValue* __args = stackalloc JValue [2];
			// The sbyte is passed to Java bit for bit. For example, a C# value of -128 reaches
			// Java as the byte -128, which is the bit pattern 0x80.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_byte2vector_offset_BI, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "byte2vector_offset", "(BI)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of matrix2scalar_offset, which returns an int
		/// back to Java.
		/// </summary>
		static Delegate cb_matrix2scalar_offset_III;
#pragma warning disable 0169
		static Delegate GetMatrix2scalar_offset_IIIHandler ()
		{
			if (cb_matrix2scalar_offset_III == null)
				cb_matrix2scalar_offset_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int>) n_Matrix2scalar_offset_III);
			return cb_matrix2scalar_offset_III;
		}

		/// <summary>
		/// The int returned by the managed method becomes the Java return value of the callback.
		/// </summary>
		static int n_Matrix2scalar_offset_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix __this = global::Java.Lang.Object.GetObject<global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Matrix2scalar_offset (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_matrix2scalar_offset_III;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc.matrix']/class[@name='MzdMatrix']/method[@name='matrix2scalar_offset' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("matrix2scalar_offset", "(III)I", "GetMatrix2scalar_offset_IIIHandler")]
		public virtual unsafe int Matrix2scalar_offset (int p0, int p1, int p2)
		{
			// Signature "(III)I": three ints in, one int out. CallIntMethod is chosen to match the
			// "I" return letter.
			if (id_matrix2scalar_offset_III == IntPtr.Zero)
				id_matrix2scalar_offset_III = JNIEnv.GetMethodID (class_ref, "matrix2scalar_offset", "(III)I");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The int result is returned straight from the JNI call, with no conversion.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_matrix2scalar_offset_III, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "matrix2scalar_offset", "(III)I"), __args);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of mul_array_by_matrix, which takes and
		/// returns a byte array.
		/// </summary>
		static Delegate cb_mul_array_by_matrix_arrayB;
#pragma warning disable 0169
		static Delegate GetMul_array_by_matrix_arrayBHandler ()
		{
			if (cb_mul_array_by_matrix_arrayB == null)
				cb_mul_array_by_matrix_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Mul_array_by_matrix_arrayB);
			return cb_mul_array_by_matrix_arrayB;
		}

		/// <summary>
		/// Handles a Java byte[] argument and returns a new Java byte[] built from the managed
		/// result.
		/// </summary>
		static IntPtr n_Mul_array_by_matrix_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix __this = global::Java.Lang.Object.GetObject<global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a new managed byte[]. DoNotTransfer leaves the caller's
			// reference alone.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed result is copied into a fresh Java array, and its local reference
			// becomes the callback's return value.
			IntPtr __ret = JNIEnv.NewArray (__this.Mul_array_by_matrix (p0));
			// Copies the managed array back into the Java argument, so any in-place changes the
			// override made are visible to the Java caller. This is skipped when the argument was
			// null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_mul_array_by_matrix_arrayB;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc.matrix']/class[@name='MzdMatrix']/method[@name='mul_array_by_matrix' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("mul_array_by_matrix", "([B)[B", "GetMul_array_by_matrix_arrayBHandler")]
		public virtual unsafe byte[] Mul_array_by_matrix (byte[] p0)
		{
			// Signature "([B)[B": a Java byte[] in and a Java byte[] out. Java bytes are signed,
			// but byte[] keeps the same bit patterns, so 0xFF stays 255 here.
			if (id_mul_array_by_matrix_arrayB == IntPtr.Zero)
				id_mul_array_by_matrix_arrayB = JNIEnv.GetMethodID (class_ref, "mul_array_by_matrix", "([B)[B");
			// Copies p0 into a new Java array. Java works on this copy, not on the managed array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// GetArray with TransferLocalRef copies the returned Java array into a new managed
				// byte[] and releases the returned local reference.
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_mul_array_by_matrix_arrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mul_array_by_matrix", "([B)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Runs even if the call throws. It copies any changes Java made to the argument
				// back into p0, then frees the argument's local reference. Both steps are skipped
				// when p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of mul_array_by_matrix_128x128. It marshals
		/// its arrays the same way as mul_array_by_matrix.
		/// </summary>
		static Delegate cb_mul_array_by_matrix_128x128_arrayB;
#pragma warning disable 0169
		static Delegate GetMul_array_by_matrix_128x128_arrayBHandler ()
		{
			if (cb_mul_array_by_matrix_128x128_arrayB == null)
				cb_mul_array_by_matrix_128x128_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Mul_array_by_matrix_128x128_arrayB);
			return cb_mul_array_by_matrix_128x128_arrayB;
		}

		/// <summary>
		/// Copies the Java argument in, runs the managed method, returns its result as a new Java
		/// array, and copies the argument back so in-place changes reach Java.
		/// </summary>
		static IntPtr n_Mul_array_by_matrix_128x128_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix __this = global::Java.Lang.Object.GetObject<global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.Mul_array_by_matrix_128x128 (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_mul_array_by_matrix_128x128_arrayB;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc.matrix']/class[@name='MzdMatrix']/method[@name='mul_array_by_matrix_128x128' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("mul_array_by_matrix_128x128", "([B)[B", "GetMul_array_by_matrix_128x128_arrayBHandler")]
		public virtual unsafe byte[] Mul_array_by_matrix_128x128 (byte[] p0)
		{
			// Uses the same "([B)[B" signature as Mul_array_by_matrix, with its own method ID
			// cache.
			if (id_mul_array_by_matrix_128x128_arrayB == IntPtr.Zero)
				id_mul_array_by_matrix_128x128_arrayB = JNIEnv.GetMethodID (class_ref, "mul_array_by_matrix_128x128", "([B)[B");
			// The argument is copied into a new Java array before the call. The finally block
			// below copies it back.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_mul_array_by_matrix_128x128_arrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mul_array_by_matrix_128x128", "([B)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copies back and releases the reference only for a non-null p0, so a caller's
				// array reflects what Java wrote into it.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of mzd_clear_bits.
		/// </summary>
		static Delegate cb_mzd_clear_bits_III;
#pragma warning disable 0169
		static Delegate GetMzd_clear_bits_IIIHandler ()
		{
			if (cb_mzd_clear_bits_III == null)
				cb_mzd_clear_bits_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_Mzd_clear_bits_III);
			return cb_mzd_clear_bits_III;
		}

		static void n_Mzd_clear_bits_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix __this = global::Java.Lang.Object.GetObject<global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Mzd_clear_bits (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_mzd_clear_bits_III;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc.matrix']/class[@name='MzdMatrix']/method[@name='mzd_clear_bits' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("mzd_clear_bits", "(III)V", "GetMzd_clear_bits_IIIHandler")]
		public virtual unsafe void Mzd_clear_bits (int p0, int p1, int p2)
		{
			// Signature "(III)V": three ints and no result.
			if (id_mzd_clear_bits_III == IntPtr.Zero)
				id_mzd_clear_bits_III = JNIEnv.GetMethodID (class_ref, "mzd_clear_bits", "(III)V");
			// The three ints are placed in signature order. Swapping slots would not be caught by
			// the compiler, because every slot is an int.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_mzd_clear_bits_III, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mzd_clear_bits", "(III)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of mzd_is_windowed, which takes no arguments.
		/// </summary>
		static Delegate cb_mzd_is_windowed;
#pragma warning disable 0169
		static Delegate GetMzd_is_windowedHandler ()
		{
			if (cb_mzd_is_windowed == null)
				cb_mzd_is_windowed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Mzd_is_windowed);
			return cb_mzd_is_windowed;
		}

		/// <summary>
		/// Takes only the environment and this handle, because the Java method has no parameters.
		/// </summary>
		static int n_Mzd_is_windowed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix __this = global::Java.Lang.Object.GetObject<global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Mzd_is_windowed ();
		}
#pragma warning restore 0169

		static IntPtr id_mzd_is_windowed;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc.matrix']/class[@name='MzdMatrix']/method[@name='mzd_is_windowed' and count(parameter)=0]"
		[Register ("mzd_is_windowed", "()I", "GetMzd_is_windowedHandler")]
		public virtual int Mzd_is_windowed ()
		{
			// Signature "()I": no parameters and an int result.
			if (id_mzd_is_windowed == IntPtr.Zero)
				id_mzd_is_windowed = JNIEnv.GetMethodID (class_ref, "mzd_is_windowed", "()I");
			// No JValue array is needed, so this method is not unsafe and uses the overloads that
			// take no arguments.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_mzd_is_windowed);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mzd_is_windowed", "()I"));
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of mzd_mul_naive, which takes two MzdMatrix
		/// arguments.
		/// </summary>
		static Delegate cb_mzd_mul_naive_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_;
#pragma warning disable 0169
		static Delegate GetMzd_mul_naive_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_Handler ()
		{
			if (cb_mzd_mul_naive_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_ == null)
				cb_mzd_mul_naive_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Mzd_mul_naive_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_);
			return cb_mzd_mul_naive_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_;
		}

		static void n_Mzd_mul_naive_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix __this = global::Java.Lang.Object.GetObject<global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each Java handle is wrapped as an MzdMatrix, reusing an existing managed peer when
			// the runtime already tracks one for that handle.
			global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix p0 = global::Java.Lang.Object.GetObject<global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix p1 = global::Java.Lang.Object.GetObject<global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Mzd_mul_naive (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_mzd_mul_naive_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc.matrix']/class[@name='MzdMatrix']/method[@name='mzd_mul_naive' and count(parameter)=2 and parameter[1][@type='com.zenmerex.digipass.sdk.utils.utilities.wbc.matrix.MzdMatrix'] and parameter[2][@type='com.zenmerex.digipass.sdk.utils.utilities.wbc.matrix.MzdMatrix']]"
		[Register ("mzd_mul_naive", "(Lcom/zenmerex/digipass/sdk/utils/utilities/wbc/matrix/MzdMatrix;Lcom/zenmerex/digipass/sdk/utils/utilities/wbc/matrix/MzdMatrix;)V", "GetMzd_mul_naive_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_Handler")]
		public virtual unsafe void Mzd_mul_naive (global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix p0, global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix p1)
		{
			// The long signature string must match the Java method exactly, including the fully
			// qualified MzdMatrix type of both parameters.
			if (id_mzd_mul_naive_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_ == IntPtr.Zero)
				id_mzd_mul_naive_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_ = JNIEnv.GetMethodID (class_ref, "mzd_mul_naive", "(Lcom/zenmerex/digipass/sdk/utils/utilities/wbc/matrix/MzdMatrix;Lcom/zenmerex/digipass/sdk/utils/utilities/wbc/matrix/MzdMatrix;)V");
			JValue* __args = stackalloc JValue [2];
			// The cast to Java.Lang.Object selects the JValue constructor that stores the object's
			// JNI handle, not a primitive value.
			__args [0] = new JValue ((global::Java.Lang.Object) p0);
			__args [1] = new JValue ((global::Java.Lang.Object) p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_mzd_mul_naive_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_Lcom_zenmerex_digipass_sdk_utils_utilities_wbc_matrix_MzdMatrix_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mzd_mul_naive", "(Lcom/zenmerex/digipass/sdk/utils/utilities/wbc/matrix/MzdMatrix;Lcom/zenmerex/digipass/sdk/utils/utilities/wbc/matrix/MzdMatrix;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of mzd_read_bit.
		/// </summary>
		static Delegate cb_mzd_read_bit_II;
#pragma warning disable 0169
		static Delegate GetMzd_read_bit_IIHandler ()
		{
			if (cb_mzd_read_bit_II == null)
				cb_mzd_read_bit_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_Mzd_read_bit_II);
			return cb_mzd_read_bit_II;
		}

		static int n_Mzd_read_bit_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix __this = global::Java.Lang.Object.GetObject<global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Mzd_read_bit (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_mzd_read_bit_II;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc.matrix']/class[@name='MzdMatrix']/method[@name='mzd_read_bit' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("mzd_read_bit", "(II)I", "GetMzd_read_bit_IIHandler")]
		public virtual unsafe int Mzd_read_bit (int p0, int p1)
		{
			// Signature "(II)I": two ints in and an int result.
			if (id_mzd_read_bit_II == IntPtr.Zero)
				id_mzd_read_bit_II = JNIEnv.GetMethodID (class_ref, "mzd_read_bit", "(II)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// An exact MzdMatrix uses the cached ID. A subclass takes the non-virtual route to the
			// Java base method.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_mzd_read_bit_II, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mzd_read_bit", "(II)I"), __args);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of mzd_read_bits. Its Func ends in long
		/// because the Java method returns a long.
		/// </summary>
		static Delegate cb_mzd_read_bits_III;
#pragma warning disable 0169
		static Delegate GetMzd_read_bits_IIIHandler ()
		{
			if (cb_mzd_read_bits_III == null)
				cb_mzd_read_bits_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, long>) n_Mzd_read_bits_III);
			return cb_mzd_read_bits_III;
		}

		static long n_Mzd_read_bits_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix __this = global::Java.Lang.Object.GetObject<global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Mzd_read_bits (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_mzd_read_bits_III;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc.matrix']/class[@name='MzdMatrix']/method[@name='mzd_read_bits' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("mzd_read_bits", "(III)J", "GetMzd_read_bits_IIIHandler")]
		public virtual unsafe long Mzd_read_bits (int p0, int p1, int p2)
		{
			// Signature "(III)J": three ints in and a 64-bit long out.
			if (id_mzd_read_bits_III == IntPtr.Zero)
				id_mzd_read_bits_III = JNIEnv.GetMethodID (class_ref, "mzd_read_bits", "(III)J");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// CallLongMethod matches the "J" return letter. Calling an int-returning variant
			// against this ID would read the wrong result type.
			if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod  (Handle, id_mzd_read_bits_III, __args);
			else
				return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mzd_read_bits", "(III)J"), __args);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of mzd_set_ui.
		/// </summary>
		static Delegate cb_mzd_set_ui_I;
#pragma warning disable 0169
		static Delegate GetMzd_set_ui_IHandler ()
		{
			if (cb_mzd_set_ui_I == null)
				cb_mzd_set_ui_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Mzd_set_ui_I);
			return cb_mzd_set_ui_I;
		}

		static void n_Mzd_set_ui_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix __this = global::Java.Lang.Object.GetObject<global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Mzd_set_ui (p0);
		}
#pragma warning restore 0169

		static IntPtr id_mzd_set_ui_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc.matrix']/class[@name='MzdMatrix']/method[@name='mzd_set_ui' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("mzd_set_ui", "(I)V", "GetMzd_set_ui_IHandler")]
		public virtual unsafe void Mzd_set_ui (int p0)
		{
			// Signature "(I)V": one int and no result.
			if (id_mzd_set_ui_I == IntPtr.Zero)
				id_mzd_set_ui_I = JNIEnv.GetMethodID (class_ref, "mzd_set_ui", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_mzd_set_ui_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mzd_set_ui", "(I)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of mzd_write_bit.
		/// </summary>
		static Delegate cb_mzd_write_bit_III;
#pragma warning disable 0169
		static Delegate GetMzd_write_bit_IIIHandler ()
		{
			if (cb_mzd_write_bit_III == null)
				cb_mzd_write_bit_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_Mzd_write_bit_III);
			return cb_mzd_write_bit_III;
		}

		static void n_Mzd_write_bit_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix __this = global::Java.Lang.Object.GetObject<global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Mzd_write_bit (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_mzd_write_bit_III;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc.matrix']/class[@name='MzdMatrix']/method[@name='mzd_write_bit' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("mzd_write_bit", "(III)V", "GetMzd_write_bit_IIIHandler")]
		public virtual unsafe void Mzd_write_bit (int p0, int p1, int p2)
		{
			// Signature "(III)V": three ints, passed in the order the caller gives them.
			if (id_mzd_write_bit_III == IntPtr.Zero)
				id_mzd_write_bit_III = JNIEnv.GetMethodID (class_ref, "mzd_write_bit", "(III)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_mzd_write_bit_III, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mzd_write_bit", "(III)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of mzd_xor_bits. Its Action takes three ints
		/// and then a long.
		/// </summary>
		static Delegate cb_mzd_xor_bits_IIIJ;
#pragma warning disable 0169
		static Delegate GetMzd_xor_bits_IIIJHandler ()
		{
			if (cb_mzd_xor_bits_IIIJ == null)
				cb_mzd_xor_bits_IIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, long>) n_Mzd_xor_bits_IIIJ);
			return cb_mzd_xor_bits_IIIJ;
		}

		/// <summary>
		/// The trailing long matches the "J" at the end of the "(IIIJ)V" signature.
		/// </summary>
		static void n_Mzd_xor_bits_IIIJ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, long p3)
		{
			global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix __this = global::Java.Lang.Object.GetObject<global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Mzd_xor_bits (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_mzd_xor_bits_IIIJ;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc.matrix']/class[@name='MzdMatrix']/method[@name='mzd_xor_bits' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='long']]"
		[Register ("mzd_xor_bits", "(IIIJ)V", "GetMzd_xor_bits_IIIJHandler")]
		public virtual unsafe void Mzd_xor_bits (int p0, int p1, int p2, long p3)
		{
			// Signature "(IIIJ)V": three ints, then a 64-bit long.
			if (id_mzd_xor_bits_IIIJ == IntPtr.Zero)
				id_mzd_xor_bits_IIIJ = JNIEnv.GetMethodID (class_ref, "mzd_xor_bits", "(IIIJ)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The long is stored as a 64-bit JValue. It must stay in the fourth slot, because the
			// JNI signature expects it last.
			__args [3] = new JValue (p3);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_mzd_xor_bits_IIIJ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mzd_xor_bits", "(IIIJ)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of scalar2matrix_offset.
		/// </summary>
		static Delegate cb_scalar2matrix_offset_IIII;
#pragma warning disable 0169
		static Delegate GetScalar2matrix_offset_IIIIHandler ()
		{
			if (cb_scalar2matrix_offset_IIII == null)
				cb_scalar2matrix_offset_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_Scalar2matrix_offset_IIII);
			return cb_scalar2matrix_offset_IIII;
		}

		/// <summary>
		/// Forwards all four ints unchanged to the virtual managed method.
		/// </summary>
		static void n_Scalar2matrix_offset_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix __this = global::Java.Lang.Object.GetObject<global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Scalar2matrix_offset (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_scalar2matrix_offset_IIII;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc.matrix']/class[@name='MzdMatrix']/method[@name='scalar2matrix_offset' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("scalar2matrix_offset", "(IIII)V", "GetScalar2matrix_offset_IIIIHandler")]
		public virtual unsafe void Scalar2matrix_offset (int p0, int p1, int p2, int p3)
		{
			// Signature "(IIII)V": four ints and no result.
			if (id_scalar2matrix_offset_IIII == IntPtr.Zero)
				id_scalar2matrix_offset_IIII = JNIEnv.GetMethodID (class_ref, "scalar2matrix_offset", "(IIII)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// Same dispatch as the other methods: cached virtual call for the exact type,
			// non-virtual call on the Java base class for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_scalar2matrix_offset_IIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scalar2matrix_offset", "(IIII)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of vector2byte_offset. It returns sbyte
		/// because the Java result is a signed byte.
		/// </summary>
		static Delegate cb_vector2byte_offset_I;
#pragma warning disable 0169
		static Delegate GetVector2byte_offset_IHandler ()
		{
			if (cb_vector2byte_offset_I == null)
				cb_vector2byte_offset_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, sbyte>) n_Vector2byte_offset_I);
			return cb_vector2byte_offset_I;
		}

		/// <summary>
		/// The sbyte returned by the managed override is passed back to Java as its byte result.
		/// </summary>
		static sbyte n_Vector2byte_offset_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix __this = global::Java.Lang.Object.GetObject<global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix.MzdMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Vector2byte_offset (p0);
		}
#pragma warning restore 0169

		static IntPtr id_vector2byte_offset_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities.wbc.matrix']/class[@name='MzdMatrix']/method[@name='vector2byte_offset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("vector2byte_offset", "(I)B", "GetVector2byte_offset_IHandler")]
		public virtual unsafe sbyte Vector2byte_offset (int p0)
		{
			// Signature "(I)B": one int in and a Java byte out.
			if (id_vector2byte_offset_I == IntPtr.Zero)
				id_vector2byte_offset_I = JNIEnv.GetMethodID (class_ref, "vector2byte_offset", "(I)B");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallByteMethod returns sbyte. A Java result with bit pattern 0x80 therefore arrives
			// as -128, and callers wanting 0..255 must mask it with 0xFF.
			if (GetType () == ThresholdType)
				return JNIEnv.CallByteMethod  (Handle, id_vector2byte_offset_I, __args);
			else
				return JNIEnv.CallNonvirtualByteMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "vector2byte_offset", "(I)B"), __args);
		}

	}
}
