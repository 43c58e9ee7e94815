/*
 * Obsolete alias of ECConstants bound to the same Java class; its private constructor means it
 * cannot be instantiated or subclassed elsewhere.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace BC.Org.Bouncycastle.Math.EC
{
	[global::Android.Runtime.Register ("bc/org/bouncycastle/math/ec/ECConstants", DoNotGenerateAcw=true)]
	[Obsolete ("Use the 'ECConstants' type. This type will be removed in a future release.")]
	public abstract class ECConstantsConsts : ECConstants {
		private ECConstantsConsts () {}
	}
}
