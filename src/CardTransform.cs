/*
 * The work Encryptor and Decryptor share, done by their Cryptor card.
 */
using Trident.Senselock;

namespace Trident.Cryptography
{
	/// <summary>
	/// Each transform delegates to the card in Cryptor, which must be set before any call.
	/// </summary>
	public abstract class CardTransform
	{

		public abstract SmartCard Cryptor { get; set; }

		/// <summary>
		/// One-byte block sizes let callers pass any byte count with no padding or alignment.
		/// </summary>
		public virtual int InputBlockSize
		{
			get {
				return 1;
			}
		}

		public virtual int OutputBlockSize
		{
			get {
				return 1;
			}
		}

		public virtual bool CanTransformMultipleBlocks
		{
			get {
				return true;
			}
		}

		public virtual int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
		{
			// The return value assumes the card yields as many bytes as it took, and outputBuffer
			// needs that room past outputOffset.
			Cryptor.Transform(inputBuffer, inputOffset, inputCount).CopyTo(outputBuffer, outputOffset);
			return inputCount;
		}

		public virtual byte[] TransformFinalBlock(byte[] inputBuffer, int inputOffset, int inputCount)
		{
			return Cryptor.Transform(inputBuffer, inputOffset, inputCount);
		}

		public virtual void Dispose()
		{
		}
	}
}
