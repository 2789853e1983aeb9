/*
 * Decrypting transform whose SmartCard is assigned by callers through Cryptor; its own static
 * constructor also runs MasterBOX.Startup once before first use.
 */
using System;
using System.Security.Cryptography;
using Trident.Senselock;

namespace Trident.Cryptography
{
	public partial class Decryptor : CardTransform, ICryptoTransform, IDisposable
	{

		private SmartCard cryptor;

		public override SmartCard Cryptor
		{
			get {
				return cryptor;
			}
			set {
				cryptor = value;
			}
		}

		static Decryptor()
		{
			MasterBOX.Startup();
		}

		public virtual bool CanReuseTransform
		{
			get {
				// Tells callers the same instance may be reused after its final block.
				return true;
			}
		}
	}
}
