/*
 * Stand-in for the Senselock smart card and its MasterBOX driver, a device this machine lacks.
 */
using System.Linq;

namespace Trident.Senselock
{
	public static class MasterBOX
	{
		public static void Startup()
		{
		}
	}

	public class SmartCard
	{
		private byte key = (byte)System.Random.Shared.Next(1, 256);

		public byte[] Transform(byte[] data, int offset, int count)
		{
			return data.Skip(offset).Take(count).Select(b => (byte)(b ^ key)).ToArray();
		}
	}
}
