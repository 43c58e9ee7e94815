/*
 * Declares the managed side of a Java digest interface. Each member is bound to a Java method by
 * name and JNI signature, and calls on Java implementations go through the invoker type named in
 * the attribute.
 */
using System;
using Android.Runtime;

using Java.IO;

namespace BC.Org.Bouncycastle.Crypto
{
	[Register ("bc/org/bouncycastle/crypto/Digest", "", "BC.Org.Bouncycastle.Crypto.IDigestInvoker")]
	public interface IDigest : IJavaObject
	{
		string AlgorithmName {
			[Register ("getAlgorithmName", "()Ljava/lang/String;", "GetGetAlgorithmNameHandler:BC.Org.Bouncycastle.Crypto.IDigestInvoker, AndroidLibrary")]
			get;
		}

		int DigestSize {
			[Register ("getDigestSize", "()I", "GetGetDigestSizeHandler:BC.Org.Bouncycastle.Crypto.IDigestInvoker, AndroidLibrary")]
			get;
		}

		[Register ("doFinal", "([BI)I", "GetDoFinal_arrayBIHandler:BC.Org.Bouncycastle.Crypto.IDigestInvoker, AndroidLibrary")]
		int DoFinal (byte[] p0, int p1);

		[Register ("reset", "()V", "GetResetHandler:BC.Org.Bouncycastle.Crypto.IDigestInvoker, AndroidLibrary")]
		void Reset ();

		/// <summary>
		/// Java's byte is signed, so the single-byte form takes sbyte, while the array form uses
		/// byte[].
		/// </summary>
		[Register ("update", "(B)V", "GetUpdate_BHandler:BC.Org.Bouncycastle.Crypto.IDigestInvoker, AndroidLibrary")]
		void Update (sbyte p0);

		[Register ("update", "([BII)V", "GetUpdate_arrayBIIHandler:BC.Org.Bouncycastle.Crypto.IDigestInvoker, AndroidLibrary")]
		void Update (byte[] p0, int p1, int p2);

	}
}
