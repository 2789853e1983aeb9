/*
 * Encrypting transform whose SmartCard is assigned by callers through Cryptor; the static
 * constructor runs MasterBOX.Startup once before the type is first used.
 */
using System;
using System.Security.Cryptography;
using Trident.Senselock;

namespace Trident.Cryptography
{
	public partial class Encryptor : CardTransform, ICryptoTransform, IDisposable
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

		static Encryptor()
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
