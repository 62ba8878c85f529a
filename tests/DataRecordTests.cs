/*
 * Tests DataRecord's getters on raw readings, its date and unit texts in two formats, and each
 * pair of ascending and descending comparisons. The sort test feeds every comparison one
 * three-record list whose columns start out of order in both directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVOVO;
using MITEZA_GLOBALS_001;
using Xunit;

public class DataRecordTests
{
	[Fact]
	public void ReadingsFollowTheBands()
	{
		DataRecord r = new DataRecord { temp = 253, comp = 7, coeff = 700, value = 1412 };
		// Raw temp 253 reads as 25.3, so temperatures are stored in tenths of a degree.
		Assert.Equal(25.3, DataRecord.getTemp(r), 9);
		Assert.Equal(7, DataRecord.getComp(r));
		// Raw coeff 700 falls in the band read as 0.001.
		Assert.Equal(0.001, DataRecord.getCoeff(r));
		Assert.Equal(1412.0, DataRecord.getStandardValue(r));
		// The raw value 1412 reads as 1.412, a thousandth of the stored number.
		Assert.Equal(1.412, DataRecord.getValue(r), 6);
		r.coeff = 1000;
		// Raising raw coeff to 1000 moves it into the band read as 0.005, and the standard value
		// grows fivefold, from 1412 to 7060.
		Assert.Equal(0.005, DataRecord.getCoeff(r));
		Assert.Equal(7060.0, DataRecord.getStandardValue(r));
	}

	[Fact]
	public void TextsShowDatesAndUnits()
	{
		DataRecord r = new DataRecord { dt = new DateTime(2024, 3, 7), unit = GlobalUnit.IACS };
		// Day 7 of March 2024 shows day first with dots or year first with dashes, according to
		// the format asked for.
		Assert.Equal("07.03.2024", DataRecord.getDateString(r, GlobalDateFormat.DayMonthYear));
		Assert.Equal("2024-03-07", DataRecord.getDateString(r, GlobalDateFormat.YearMonthDay));
		Assert.Equal("%IACS", DataRecord.getUnitString(r));
		r.unit = GlobalUnit.Metric;
		Assert.Equal("MS/m", DataRecord.getUnitString(r));
		Assert.Equal("%IACS", ALVOVO_Globals.UnitToText(GlobalUnit.IACS));
	}

	[Fact]
	public void EachColumnSortsBothWays()
	{
		// Every column starts in the order middle, highest, lowest (the unit: Metric, IACS,
		// Metric), so no comparison that does nothing leaves it sorted.
		List<DataRecord> records = new List<DataRecord>
		{
			new DataRecord { cur_no = 2, dt = new DateTime(2024, 1, 2), temp = 200, comp = 2, coeff = 700, value = 5, unit = GlobalUnit.Metric },
			new DataRecord { cur_no = 3, dt = new DateTime(2024, 1, 3), temp = 300, comp = 3, coeff = 20000, value = 500, unit = GlobalUnit.IACS },
			new DataRecord { cur_no = 1, dt = new DateTime(2024, 1, 1), temp = 100, comp = 1, coeff = 50, value = 0, unit = GlobalUnit.Metric },
		};
		AssertSorts(records, DataRecord.CompareByNumberAsc, DataRecord.CompareByNumberDesc, r => r.cur_no);
		AssertSorts(records, DataRecord.CompareByDateAsc, DataRecord.CompareByDateDesc, r => r.dt.Ticks);
		// getTemp already returns a double, so it passes straight in as the key.
		AssertSorts(records, DataRecord.CompareByTempAsc, DataRecord.CompareByTempDesc, DataRecord.getTemp);
		AssertSorts(records, DataRecord.CompareByCompAsc, DataRecord.CompareByCompDesc, r => DataRecord.getComp(r));
		AssertSorts(records, DataRecord.CompareByCoeffAsc, DataRecord.CompareByCoeffDesc, DataRecord.getCoeff);
		AssertSorts(records, DataRecord.CompareByValueAsc, DataRecord.CompareByValueDesc, DataRecord.getValue);
		// The unit sorts by its enum number.
		AssertSorts(records, DataRecord.CompareByUnitAsc, DataRecord.CompareByUnitDesc, r => (int)r.unit);
	}

	private static void AssertSorts(List<DataRecord> records, Comparison<DataRecord> asc, Comparison<DataRecord> desc, Func<DataRecord, double> key)
	{
		// Sorting a copy leaves records in its starting order, so the expected keys come from the
		// unsorted list.
		List<DataRecord> sorted = new List<DataRecord>(records);
		sorted.Sort(asc);
		Assert.Equal(records.Select(key).OrderBy(k => k), sorted.Select(key));
		// The descending sort starts from the ascending result, so a comparison that did nothing
		// would leave it ascending and fail.
		sorted.Sort(desc);
		Assert.Equal(records.Select(key).OrderByDescending(k => k), sorted.Select(key));
	}
}
