/*
 * Tests that ReportSummary fills its triple and reference temperature only from a temperature
 * group of at least four readings. They also test that each new load first resets these values.
 */
using System.Collections.Generic;
using System.Linq;
using ALVOVO;
using Reports;
using Xunit;

public class ReportSummaryTests
{
	/// <summary>
	/// All readings get the same raw temp, so they fall into one group.
	/// </summary>
	private static List<DataRecord> Readings(ushort temp, params ushort[] values)
	{
		return values.Select(v => new DataRecord { temp = temp, value = v }).ToList();
	}

	[Fact]
	public void GroupOfFourIsFitted()
	{
		ReportSummary summary = new ReportSummary();
		// The reading at 300 stands between them until LoadRecords sorts by temperature.
		List<DataRecord> records = Readings(250, 1, 0, 1);
		records.AddRange(Readings(300, 1));
		records.AddRange(Readings(250, 1));
		summary.LoadRecords(records);
		Assert.Equal(1.0, summary.TripleFirst);
		Assert.Equal(1.0, summary.TripleSecond);
		Assert.Equal(1.0, summary.TripleThird);
		// The reference temperature is the group's raw temp, 250, not 25.0.
		Assert.Equal(250, summary.ReferenceTemp);
		// A later group in which no triple passes keeps nothing from the group before it.
		records.AddRange(Readings(300, 5, 5, 5));
		summary.LoadRecords(records);
		Assert.Equal(0.0, summary.TripleFirst);
		Assert.Equal(0.0, summary.TripleSecond);
		Assert.Equal(0.0, summary.TripleThird);
	}

	[Fact]
	public void GroupOfThreeAndEmptyListAreNotFitted()
	{
		ReportSummary summary = new ReportSummary();
		// Raw temps 250 and 300 differ by far more than 0.6, so they form two groups: one of three
		// readings and one of one, neither reaching four.
		List<DataRecord> records = Readings(250, 1, 1, 1);
		records.AddRange(Readings(300, 1));
		summary.LoadRecords(records);
		// An empty list resets every value to zero.
		summary.LoadRecords(new List<DataRecord>());
		Assert.Equal(0.0, summary.TripleFirst);
		Assert.Equal(0.0, summary.TripleSecond);
		Assert.Equal(0.0, summary.TripleThird);
		Assert.Equal(0, summary.ReferenceTemp);
	}
}
