// Stand-in for the maker's library MITEZA_GLOBALS_001, which is not available: the date format and
// delimiter types and the formatter members that the program calls.
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using ALVOVO;

namespace MITEZA_GLOBALS_001
{
	public enum GlobalDateFormat
	{
		DayMonthYear,
		MonthDayYear,
		YearMonthDay,
	}

	public enum GlobalDelimiter
	{
		Semicolon,
		Comma,
		Tab,
	}

	public static class GlobalFormatter
	{
		/// <summary>
		/// One pattern for each GlobalDateFormat, in the order of its values.
		/// </summary>
		private static readonly string[] m_dateFormats = { "dd.MM.yyyy", "MM/dd/yyyy", "yyyy-MM-dd" };

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string FormatDate(DateTime date, GlobalDateFormat format)
		{
			return date.ToString(m_dateFormats[(int)format], CultureInfo.InvariantCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetUnitName(GlobalUnit unit)
		{
			return GetUnitText(unit);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetUnitText(GlobalUnit unit)
		{
			return unit == GlobalUnit.IACS ? "%IACS" : "MS/m";
		}
	}
}
