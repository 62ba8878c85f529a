/*
 * Plain data holder pairing an amplitude with its sample count.
 */
using System.Runtime.CompilerServices;

namespace Measurements
{
	internal class Measurement
	{
		public double Amplitude;

		public int SampleCount;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Measurement()
		{
		}
	}
}
