/*
 * Holds shared constants for record reading, session limits, resource and registry paths and
 * tooltip timing. Its one method passes unit text lookup on to GlobalFormatter.
 */
using System.Runtime.CompilerServices;
using MITEZA_GLOBALS_001;

namespace ALVOVO
{
	public class ALVOVO_Globals
	{
		public const string PROJECT_GUID = "9927766C3258458B995D159A3A3DF336";

		public const int cStdBufReadLen = 15000;

		public const int cSatzLen_v1 = 15;

		public const int cSatzLen_v2 = 19;

		/// <summary>
		/// Record marker bytes: 32 is the ASCII space and 13 the carriage return.
		/// </summary>
		public const byte TOKEN_RECORD_START = 32;

		public const byte TOKEN_RECORD_END = 13;

		public const int cMaxLenSessionName = 80;

		public const int cMaxCountSessions = 500;

		public const double cFactor_MSm_to_IACS = 1.7241;

		public const string csLocation = "ALVOVO.Resources.Sprachen.Texte";

		public const string csGlobal = "ALVOVO.Properties.Resources";

		public const string csRegistry = "Software\\MITEZA Instruments\\MITEZA-COM 20\\";

		public const int ToolTipAutoDelay = 5000;

		public const int ToolTipInitialDelay = 1000;

		public const int ToolTipReshowDelay = 500;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string UnitToText(GlobalUnit _unit)
		{
			return GlobalFormatter.GetUnitText(_unit);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ALVOVO_Globals()
		{
		}
	}
}
