using System;
using Android.Runtime;

namespace BC.Org.Bouncycastle.Crypto
{
	/// <summary>
	/// Marker interface for the key material handed to ciphers, digests and signers; it has no
	/// members of its own.
	/// </summary>
	[Register ("bc/org/bouncycastle/crypto/CipherParameters", "", "BC.Org.Bouncycastle.Crypto.ICipherParametersInvoker")]
	public interface ICipherParameters : IJavaObject
	{
	}
}
