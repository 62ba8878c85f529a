/*
 * Holds one stored reading as raw integer fields and turns them into display values. Temperature
 * is kept in tenths. A coefficient band is mapped to a decade step, which scales the raw value,
 * and each band also has a fixed reference value. Static getters take the record as an argument.
 * Paired ascending and descending methods with the Comparison<DataRecord> signature order records
 * by number, date, temperature, comp, coefficient step, scaled value or unit. Date and unit text
 * come from GlobalFormatter through small internal helpers.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using MITEZA_GLOBALS_001;

namespace ALVOVO
{
	public class DataRecord
	{
		public ushort cur_no;

		public DateTime dt;

		public GlobalUnit unit;

		public byte comp;

		/// <summary>
		/// Stored in tenths; getTemp divides by 10, so 235 reads as 23.5.
		/// </summary>
		public ushort temp;

		/// <summary>
		/// Raw band selector; getCoeff and getStandardValue map it by the same thresholds.
		/// </summary>
		public ushort coeff;

		public ushort value;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataRecord()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ushort getCurNo(DataRecord obj)
		{
			return obj.cur_no;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DateTime getDate(DataRecord obj)
		{
			return obj.dt;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string getDateString(DataRecord obj, GlobalDateFormat _dtfmt)
		{
			return Convert.ToString(FormatDateObject(obj.dt, _dtfmt));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double getTemp(DataRecord obj)
		{
			return obj.temp / 10.0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int getComp(DataRecord obj)
		{
			return obj.comp;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double getCoeff(DataRecord obj)
		{
			double result = 0.0;
			// Maps the stored coefficient onto a decade step; any coefficient of 1000000 or more
			// falls through and yields 0.0, which makes getValue give 0.0.
			if (obj.coeff < 100)
			{
				result = 0.0001;
			}
			else if (obj.coeff < 500)
			{
				result = 0.0005;
			}
			else if (obj.coeff < 1000)
			{
				result = 0.001;
			}
			else if (obj.coeff < 5000)
			{
				result = 0.005;
			}
			else if (obj.coeff < 10000)
			{
				result = 0.01;
			}
			else if (obj.coeff < 50000)
			{
				result = 0.05;
			}
			else if (obj.coeff < 100000)
			{
				result = 0.1;
			}
			else if (obj.coeff < 500000)
			{
				result = 0.5;
			}
			else if (obj.coeff < 1000000)
			{
				result = 1.0;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double getStandardValue(DataRecord obj)
		{
			double result = 0.0;
			// Picks a fixed reference value per coeff band, using the same bounds as getCoeff; for
			// example coeff 700 falls in the 500 to 999 band and gives 1412.0.
			if (obj.coeff < 100)
			{
				result = 500.0;
			}
			else if (obj.coeff < 500)
			{
				result = 2500.0;
			}
			else if (obj.coeff < 1000)
			{
				result = 1412.0;
			}
			else if (obj.coeff < 5000)
			{
				result = 7060.0;
			}
			else if (obj.coeff < 10000)
			{
				result = 14120.0;
			}
			else if (obj.coeff < 50000)
			{
				result = 58000.0;
			}
			else if (obj.coeff < 100000)
			{
				result = 112880.0;
			}
			else if (obj.coeff < 500000)
			{
				result = 80000.0;
			}
			else if (obj.coeff < 1000000)
			{
				result = 111800.0;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double getValue(DataRecord obj)
		{
			// Multiplies the raw reading by the band step; for example a raw 1412 with coefficient
			// 700 gives 1412 * 0.001 = 1.412.
			return obj.value * getCoeff(obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static GlobalUnit getUnit(DataRecord obj)
		{
			return obj.unit;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string getUnitString(DataRecord obj)
		{
			// Takes the unit name from GlobalFormatter.GetUnitName rather than the unit text used
			// by ALVOVO_Globals.UnitToText.
			return Convert.ToString(UnitToObject(obj.unit));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int CompareByNumberAsc(DataRecord obj1, DataRecord obj2)
		{
			// The ushort values are boxed and compared by Comparer.Default.
			return CompareObjectValues(obj1.cur_no, obj2.cur_no);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int CompareByNumberDesc(DataRecord obj1, DataRecord obj2)
		{
			return CompareObjectValues(obj2.cur_no, obj1.cur_no);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int CompareByDateAsc(DataRecord obj1, DataRecord obj2)
		{
			// Returns 1 when obj1 is later, -1 when earlier, otherwise 0.
			if (DateTime.Compare(obj1.dt, obj2.dt) == 1)
			{
				return 1;
			}
			if (DateTime.Compare(obj1.dt, obj2.dt) == -1)
			{
				return -1;
			}
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int CompareByDateDesc(DataRecord obj1, DataRecord obj2)
		{
			// Same tests as the ascending version with the signs swapped, so later dates come
			// first.
			if (DateTime.Compare(obj1.dt, obj2.dt) == 1)
			{
				return -1;
			}
			if (DateTime.Compare(obj1.dt, obj2.dt) == -1)
			{
				return 1;
			}
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int CompareByTempAsc(DataRecord obj1, DataRecord obj2)
		{
			// Compares the derived temperatures; dividing by 10 keeps the same order as the raw
			// field.
			return CompareObjectValues(getTemp(obj1), getTemp(obj2));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int CompareByTempDesc(DataRecord obj1, DataRecord obj2)
		{
			return CompareObjectValues(getTemp(obj2), getTemp(obj1));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int CompareByCompAsc(DataRecord obj1, DataRecord obj2)
		{
			return CompareObjectValues(getComp(obj1), getComp(obj2));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int CompareByCompDesc(DataRecord obj1, DataRecord obj2)
		{
			return CompareObjectValues(getComp(obj2), getComp(obj1));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int CompareByCoeffAsc(DataRecord obj1, DataRecord obj2)
		{
			// Compares band steps, not raw coeff, so 600 and 900 compare equal because both give
			// 0.001.
			return CompareObjectValues(getCoeff(obj1), getCoeff(obj2));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int CompareByCoeffDesc(DataRecord obj1, DataRecord obj2)
		{
			return CompareObjectValues(getCoeff(obj2), getCoeff(obj1));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int CompareByValueAsc(DataRecord obj1, DataRecord obj2)
		{
			// Compares scaled values, so a raw 100 with coeff 700 (0.1) ranks above a raw 500 with
			// coeff 50 (0.05).
			return CompareObjectValues(getValue(obj1), getValue(obj2));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int CompareByValueDesc(DataRecord obj1, DataRecord obj2)
		{
			return CompareObjectValues(getValue(obj2), getValue(obj1));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int CompareByUnitAsc(DataRecord obj1, DataRecord obj2)
		{
			// Orders by the GlobalUnit values themselves through Comparer.Default, not by their
			// display names.
			return CompareObjectValues(obj1.unit, obj2.unit);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int CompareByUnitDesc(DataRecord obj1, DataRecord obj2)
		{
			return CompareObjectValues(obj2.unit, obj1.unit);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FormatDate(DateTime date, GlobalDateFormat format)
		{
			return GlobalFormatter.FormatDate(date, format);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object UnitToObject(GlobalUnit _unit)
		{
			return GlobalFormatter.GetUnitName(_unit);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FormatDateObject(object date, GlobalDateFormat _dtfmt)
		{
			// Convert.ToDateTime returns a boxed DateTime as it is and parses a string with the
			// current culture.
			return FormatDate(Convert.ToDateTime(date), _dtfmt);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int CompareObjectValues(object x, object y)
		{
			// Comparer.Default puts null before any value and throws ArgumentException when
			// neither argument implements IComparable.
			return Comparer.Default.Compare(x, y);
		}
	}
}
