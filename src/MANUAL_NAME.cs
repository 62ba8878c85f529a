/*
 * Holds the relative path of the PDF manual inside a Manual folder.
 */
using System.Runtime.CompilerServices;

public class MANUAL_NAME
{
	public const string csManual = ".\\Manual\\man-conductivity-tester-miteza-com-20-de-en.pdf";

	[MethodImpl(MethodImplOptions.NoInlining)]
	public MANUAL_NAME()
	{
	}
}
