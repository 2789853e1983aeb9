/*
 * Encrypts three bytes, then decrypts them through CryptoStream with the same card and checks the
 * round trip.
 */
#:package xunit.v3@3.2.2
#:project ../src/Security.csproj
using System.Security.Cryptography;
using Trident.Cryptography;
using Trident.Senselock;
using Xunit;

public class TransformTests
{
	[Fact]
	public void RoundTrip()
	{
		SmartCard card = new SmartCard();
		byte[] data = { 1, 2, 3 };
		byte[] hidden = new Encryptor { Cryptor = card }.TransformFinalBlock(data, 0, 3);
		MemoryStream back = new MemoryStream();
		// One card serves both sides because each SmartCard draws its own random key.
		new CryptoStream(back, new Decryptor { Cryptor = card }, CryptoStreamMode.Write).Write(hidden);
		Assert.NotEqual(data, hidden);
		Assert.Equal(data, back.ToArray());
	}
}
