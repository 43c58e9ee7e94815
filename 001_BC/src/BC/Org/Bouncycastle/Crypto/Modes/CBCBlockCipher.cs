/*
 * Exposes a Java CBC block cipher object to .NET through JNI, so managed code can initialise it,
 * process blocks, reset it and read its name, block size and wrapped cipher. Each public member
 * looks up and caches a Java method ID, then calls into Java. It uses a virtual call when the
 * instance is exactly this type, and a nonvirtual call on the Java class when it is a managed
 * subclass. The static n_ methods and their Get…Handler getters form the reverse path: Java calls
 * into managed overrides, they find the managed wrapper with GetObject and convert the arguments.
 * ProcessBlock copies byte arrays to Java and back so the cipher's writes show up in the managed
 * arrays.
 */
using System;

using Android.Runtime;

namespace BC.Org.Bouncycastle.Crypto.Modes
{
    /**
	* implements Cipher-Block-Chaining (CBC) mode on top of a simple cipher.
	*/
	[Register("bc/org/bouncycastle/crypto/modes/CBCBlockCipher", DoNotGenerateAcw = true)]
	public class CBCBlockCipher
        : Java.Lang.Object, IBlockCipher
	{
		/// <summary>
		/// Holds the Java class reference; it starts as zero and FindClass fills it on the first
		/// read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Each id_ field caches a Java method ID and stays zero until the member first needs it,
		/// and each cb_ field caches the delegate its handler getter builds once.
		/// </summary>
		private static IntPtr id_ctor_Lbc_org_bouncycastle_crypto_BlockCipher_;
		private static Delegate cb_getAlgorithmName;
		private static IntPtr id_getAlgorithmName;
		private static Delegate cb_getBlockSize;
		private static IntPtr id_getBlockSize;
		private static Delegate cb_getUnderlyingCipher;
		private static IntPtr id_getUnderlyingCipher;
		private static Delegate cb_init_ZLbc_org_bouncycastle_crypto_CipherParameters_;
		private static IntPtr id_init_ZLbc_org_bouncycastle_crypto_CipherParameters_;
		private static Delegate cb_processBlock_arrayBIarrayBI;
		private static IntPtr id_processBlock_arrayBIarrayBI;
		private static Delegate cb_reset;
		private static IntPtr id_reset;

		internal static IntPtr class_ref
		{
			// Passing java_class_handle by ref lets FindClass store the class reference so later
			// reads can use it instead of looking the class up again.
			get { return JNIEnv.FindClass("bc/org/bouncycastle/crypto/modes/CBCBlockCipher", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are compared against GetType() by every member to
		/// choose between a virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(CBCBlockCipher); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected CBCBlockCipher(
			IntPtr				javaReference,
			JniHandleOwnership	transfer)
			: base(javaReference, transfer)
		{
		}

	    /**
		* Basic constructor.
		*
		* @param cipher the block cipher to be used as the basis of chaining.
		*/
		[Register(".ctor", "(Lbc/org/bouncycastle/crypto/BlockCipher;)V", "")]
		public unsafe CBCBlockCipher(
			IBlockCipher cipher)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this wrapper, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The single argument is the Java handle of the cipher being chained, matching the
			// one-argument constructor signature.
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(cipher);

			// For a managed subclass, the instance is created from the Java type registered for
			// GetType(), found by signature, rather than from the base class_ref.
			if (GetType() != typeof(CBCBlockCipher))
			{
				SetHandle(
					JNIEnv.StartCreateInstance(GetType(), "(Lbc/org/bouncycastle/crypto/BlockCipher;)V", args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "(Lbc/org/bouncycastle/crypto/BlockCipher;)V", args);
				return;
			}

			if (id_ctor_Lbc_org_bouncycastle_crypto_BlockCipher_ == IntPtr.Zero)
				id_ctor_Lbc_org_bouncycastle_crypto_BlockCipher_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lbc/org/bouncycastle/crypto/BlockCipher;)V");

			// Storing the handle with SetHandle between StartCreateInstance and
			// FinishCreateInstance binds the wrapper to the new Java object before
			// FinishCreateInstance runs the constructor.
			SetHandle(
				JNIEnv.StartCreateInstance(class_ref, id_ctor_Lbc_org_bouncycastle_crypto_BlockCipher_, args),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lbc_org_bouncycastle_crypto_BlockCipher_, args);
		}

		/// <summary>
		/// Builds the delegate Java uses to reach n_GetAlgorithmName only once and hands back the
		/// cached one after that.
		/// </summary>
		private static Delegate GetGetAlgorithmNameHandler()
		{
			if (cb_getAlgorithmName == null)
				cb_getAlgorithmName = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetAlgorithmName));
			return cb_getAlgorithmName;
		}

		/// <summary>
		/// Java calls this when it invokes getAlgorithmName on a managed subclass. DoNotTransfer
		/// leaves ownership of native__this with Java, and the name goes back as a new Java string.
		/// </summary>
		private static IntPtr n_GetAlgorithmName(
			IntPtr	jnienv,
			IntPtr	native__this)
		{
			CBCBlockCipher self = GetObject<CBCBlockCipher>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(self.AlgorithmName);
		}

		/**
		* return the algorithm name and mode.
		*/
		public virtual string AlgorithmName
		{
			[Register("getAlgorithmName", "()Ljava/lang/String;", "GetGetAlgorithmNameHandler")]
			get
			{
				if (id_getAlgorithmName == IntPtr.Zero)
					id_getAlgorithmName = JNIEnv.GetMethodID(class_ref, "getAlgorithmName", "()Ljava/lang/String;");

				// When the type matches exactly, a virtual call is enough. A subclass instead uses
				// a nonvirtual call on ThresholdClass so the Java base implementation runs and
				// does not dispatch back into a managed override. That branch looks up the method
				// ID on every call.
				if (GetType() == ThresholdType)
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getAlgorithmName), JniHandleOwnership.TransferLocalRef);

				return JNIEnv.GetString(
					JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAlgorithmName", "()Ljava/lang/String;")),
					JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetGetBlockSizeHandler()
		{
			if (cb_getBlockSize == null)
				cb_getBlockSize = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetBlockSize));
			return cb_getBlockSize;
		}

		/// <summary>
		/// Returns the managed BlockSize, so an override in a subclass answers Java's getBlockSize.
		/// </summary>
		private static int n_GetBlockSize(
			IntPtr	jnienv,
			IntPtr	native__this)
		{
			CBCBlockCipher self = GetObject<CBCBlockCipher>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.BlockSize;
		}

		/**
		* return the block size of the underlying cipher.
		*/
		public virtual int BlockSize
		{
			[Register("getBlockSize", "()I", "GetGetBlockSizeHandler")]
			get
			{
				if (id_getBlockSize == IntPtr.Zero)
					id_getBlockSize = JNIEnv.GetMethodID(class_ref, "getBlockSize", "()I");

				if (GetType() == ThresholdType)
					return JNIEnv.CallIntMethod(Handle, id_getBlockSize);

				return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getBlockSize", "()I"));
			}
		}

		private static Delegate GetGetUnderlyingCipherHandler()
		{
			if (cb_getUnderlyingCipher == null)
				cb_getUnderlyingCipher = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetUnderlyingCipher));
			return cb_getUnderlyingCipher;
		}

		private static IntPtr n_GetUnderlyingCipher(
			IntPtr	jnienv,
			IntPtr	native__this)
		{
			CBCBlockCipher self = GetObject<CBCBlockCipher>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed cipher object into a Java local reference that can be returned to
			// the caller in Java.
			return JNIEnv.ToLocalJniHandle(self.UnderlyingCipher);
		}

	    /**
		* return the underlying block cipher that we are wrapping.
		*/
		public virtual IBlockCipher UnderlyingCipher
		{
			[Register("getUnderlyingCipher", "()Lbc/org/bouncycastle/crypto/BlockCipher;", "GetGetUnderlyingCipherHandler")]
			get
			{
				if (id_getUnderlyingCipher == IntPtr.Zero)
					id_getUnderlyingCipher = JNIEnv.GetMethodID(class_ref, "getUnderlyingCipher", "()Lbc/org/bouncycastle/crypto/BlockCipher;");

				// TransferLocalRef lets the returned wrapper take over the local reference that
				// the Java call produced.
				if (GetType() == ThresholdType)
					return GetObject<IBlockCipher>(JNIEnv.CallObjectMethod(Handle, id_getUnderlyingCipher), JniHandleOwnership.TransferLocalRef);

				return GetObject<IBlockCipher>(
					JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getUnderlyingCipher", "()Lbc/org/bouncycastle/crypto/BlockCipher;")),
					JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetInit_ZLbc_org_bouncycastle_crypto_CipherParameters_Handler()
		{
			if (cb_init_ZLbc_org_bouncycastle_crypto_CipherParameters_ == null)
				cb_init_ZLbc_org_bouncycastle_crypto_CipherParameters_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool, IntPtr>(n_Init_ZLbc_org_bouncycastle_crypto_CipherParameters_));
			return cb_init_ZLbc_org_bouncycastle_crypto_CipherParameters_;
		}

		private static void n_Init_ZLbc_org_bouncycastle_crypto_CipherParameters_(
			IntPtr	jnienv,
			IntPtr	native__this,
			bool	forEncryption,
			IntPtr	native_parameters)
		{
			CBCBlockCipher self = GetObject<CBCBlockCipher>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The parameters reference belongs to the Java caller, so it is wrapped without taking
			// ownership.
			ICipherParameters parameters = GetObject<ICipherParameters>(native_parameters, JniHandleOwnership.DoNotTransfer);
			self.Init(forEncryption, parameters);
		}

		/**
		* Initialise the cipher and, possibly, the initialisation vector (IV).
		*
		* @param forEncryption if true the cipher is initialised for
		*  encryption, if false for decryption.
		* @param parameters the key and other data required by the cipher.
		*/
		[Register("init", "(ZLbc/org/bouncycastle/crypto/CipherParameters;)V", "GetInit_ZLbc_org_bouncycastle_crypto_CipherParameters_Handler")]
		public virtual unsafe void Init(
			bool				forEncryption,
			ICipherParameters	parameters)
		{
			if (id_init_ZLbc_org_bouncycastle_crypto_CipherParameters_ == IntPtr.Zero)
				id_init_ZLbc_org_bouncycastle_crypto_CipherParameters_ = JNIEnv.GetMethodID(class_ref, "init", "(ZLbc/org/bouncycastle/crypto/CipherParameters;)V");

			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(forEncryption);
			args[1] = new JValue(parameters);

			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_init_ZLbc_org_bouncycastle_crypto_CipherParameters_, args);
				return;
			}

			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "init", "(ZLbc/org/bouncycastle/crypto/CipherParameters;)V"), args);
		}

		private static Delegate GetProcessBlock_arrayBIarrayBIHandler()
		{
			if (cb_processBlock_arrayBIarrayBI == null)
				cb_processBlock_arrayBIarrayBI = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int, IntPtr, int, int>(n_ProcessBlock_arrayBIarrayBI));
			return cb_processBlock_arrayBIarrayBI;
		}

		/// <summary>
		/// Copies both Java arrays into managed arrays and runs the managed ProcessBlock. It then
		/// copies each non-null array back so changes reach the Java arrays the caller still holds.
		/// </summary>
		private static int n_ProcessBlock_arrayBIarrayBI(
			IntPtr	jnienv,
			IntPtr	native__this,
			IntPtr	native_input,
			int		inOff,
			IntPtr	native_output,
			int		outOff)
		{
			CBCBlockCipher self = GetObject<CBCBlockCipher>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] input = (byte[])JNIEnv.GetArray(native_input, JniHandleOwnership.DoNotTransfer, typeof(byte));
			byte[] output = (byte[])JNIEnv.GetArray(native_output, JniHandleOwnership.DoNotTransfer, typeof(byte));

			int length = self.ProcessBlock(input, inOff, output, outOff);

			// A null Java array arrives here as null, and the copy back is skipped for it.
			if (input != null)
				JNIEnv.CopyArray(input, native_input);
			if (output != null)
				JNIEnv.CopyArray(output, native_output);

			return length;
		}

		/**
		* Process one block of input from the array in and write it to
		* the out array.
		*
		* @param input the array containing the input data.
		* @param inOff offset into the in array the data starts at.
		* @param output the array the output data will be copied into.
		* @param outOff the offset into the out array the output will start at.
		* @return the number of bytes processed and produced.
		*/
		[Register("processBlock", "([BI[BI)I", "GetProcessBlock_arrayBIarrayBIHandler")]
		public virtual unsafe int ProcessBlock(
			byte[]	input,
			int		inOff,
			byte[]	output,
			int		outOff)
		{
			if (id_processBlock_arrayBIarrayBI == IntPtr.Zero)
				id_processBlock_arrayBIarrayBI = JNIEnv.GetMethodID(class_ref, "processBlock", "([BI[BI)I");

			// NewArray makes Java copies of the whole managed arrays. For example, with a 32-byte
			// output and outOff 16, all 32 bytes go to Java, the cipher writes bytes 16 to 31 of
			// that copy, and the finally block copies all 32 back.
			IntPtr native_input = JNIEnv.NewArray(input);
			IntPtr native_output = JNIEnv.NewArray(output);
			try
			{
				JValue* args = stackalloc JValue[4];
				args[0] = new JValue(native_input);
				args[1] = new JValue(inOff);
				args[2] = new JValue(native_output);
				args[3] = new JValue(outOff);

				int length;
				if (GetType() == ThresholdType)
				{
					length = JNIEnv.CallIntMethod(Handle, id_processBlock_arrayBIarrayBI, args);
				}
				else
				{
					length = JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "processBlock", "([BI[BI)I"), args);
				}
				return length;
			}
			finally
			{
				// Running in finally means results are copied back and local references freed even
				// when the Java call throws. The input array is copied back as well as the output.
				if (input != null)
				{
					JNIEnv.CopyArray(native_input, input);
					JNIEnv.DeleteLocalRef(native_input);
				}
				if (output != null)
				{
					JNIEnv.CopyArray(native_output, output);
					JNIEnv.DeleteLocalRef(native_output);
				}
			}
		}

		private static Delegate GetResetHandler()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Reset));
			return cb_reset;
		}

		/// <summary>
		/// Java calls this when it invokes reset on a managed subclass, and it forwards to that
		/// subclass's Reset.
		/// </summary>
		private static void n_Reset(
			IntPtr	jnienv,
			IntPtr	native__this)
		{
			CBCBlockCipher self = GetObject<CBCBlockCipher>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.Reset();
		}

	    /**
		* reset the chaining vector back to the IV and reset the underlying cipher.
		*/
		[Register("reset", "()V", "GetResetHandler")]
		public virtual void Reset()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID(class_ref, "reset", "()V");

			// Reset takes no arguments, so it follows the same virtual-or-nonvirtual choice as the
			// other members without building a JValue array.
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_reset);
				return;
			}

			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "reset", "()V"));
		}
	}
}
