/*
 * Declares the managed side of a Java block cipher interface. Each member carries the Java method
 * name and JNI signature it maps to, and calls on Java objects that implement it go through the
 * invoker type named in the interface attribute.
 */
using System;
using Android.Runtime;

using Java.IO;

namespace BC.Org.Bouncycastle.Crypto
{
	[Register ("bc/org/bouncycastle/crypto/BlockCipher", "", "BC.Org.Bouncycastle.Crypto.IBlockCipherInvoker")]
	public interface IBlockCipher : IJavaObject
	{
		string AlgorithmName {
			[Register ("getAlgorithmName", "()Ljava/lang/String;", "GetGetAlgorithmNameHandler:BC.Org.Bouncycastle.Crypto.IBlockCipherInvoker, AndroidLibrary")]
			get;
		}

		int BlockSize {
			[Register ("getBlockSize", "()I", "GetGetBlockSizeHandler:BC.Org.Bouncycastle.Crypto.IBlockCipherInvoker, AndroidLibrary")]
			get;
		}

		[Register ("init", "(ZLbc/org/bouncycastle/crypto/CipherParameters;)V", "GetInit_ZLbc_org_bouncycastle_crypto_CipherParameters_Handler:BC.Org.Bouncycastle.Crypto.IBlockCipherInvoker, AndroidLibrary")]
		void Init (bool p0, global::BC.Org.Bouncycastle.Crypto.ICipherParameters p1);

		[Register ("processBlock", "([BI[BI)I", "GetProcessBlock_arrayBIarrayBIHandler:BC.Org.Bouncycastle.Crypto.IBlockCipherInvoker, AndroidLibrary")]
		int ProcessBlock (byte[] p0, int p1, byte[] p2, int p3);

		[Register ("reset", "()V", "GetResetHandler:BC.Org.Bouncycastle.Crypto.IBlockCipherInvoker, AndroidLibrary")]
		void Reset ();

	}
}
