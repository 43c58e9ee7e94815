/*
 * Declares the managed side of a Java signer interface. Each member is bound to a Java method by
 * name and JNI signature, and calls on Java implementations go through the invoker type named in
 * the attribute.
 */
using Android.Runtime;

using Java.IO;

namespace BC.Org.Bouncycastle.Crypto
{
	[Register ("bc/org/bouncycastle/crypto/Signer", "", "BC.Org.Bouncycastle.Crypto.ISignerInvoker")]
	public interface ISigner : IJavaObject
	{
		/// <summary>
		/// The signature ()[B means no arguments and a byte array result.
		/// </summary>
		[Register ("generateSignature", "()[B", "GetGenerateSignatureHandler:BC.Org.Bouncycastle.Crypto.ISignerInvoker, AndroidLibrary")]
		byte[] GenerateSignature ();

		[Register ("init", "(ZLbc/org/bouncycastle/crypto/CipherParameters;)V", "GetInit_ZLbc_org_bouncycastle_crypto_CipherParameters_Handler:BC.Org.Bouncycastle.Crypto.ISignerInvoker, AndroidLibrary")]
		void Init (bool p0, global::BC.Org.Bouncycastle.Crypto.ICipherParameters p1);

		[Register ("reset", "()V", "GetResetHandler:BC.Org.Bouncycastle.Crypto.ISignerInvoker, AndroidLibrary")]
		void Reset ();

		/// <summary>
		/// Java's byte is signed, so this overload takes sbyte, while the ([BII)V form takes an
		/// array plus two ints.
		/// </summary>
		[Register ("update", "(B)V", "GetUpdate_BHandler:BC.Org.Bouncycastle.Crypto.ISignerInvoker, AndroidLibrary")]
		void Update (sbyte p0);

		[Register ("update", "([BII)V", "GetUpdate_arrayBIIHandler:BC.Org.Bouncycastle.Crypto.ISignerInvoker, AndroidLibrary")]
		void Update (byte[] p0, int p1, int p2);

		/// <summary>
		/// The signature ([B)Z means it takes a byte array and returns a Java boolean.
		/// </summary>
		[Register ("verifySignature", "([B)Z", "GetVerifySignature_arrayBHandler:BC.Org.Bouncycastle.Crypto.ISignerInvoker, AndroidLibrary")]
		bool VerifySignature (byte[] p0);

	}
}
