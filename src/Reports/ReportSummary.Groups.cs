using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ALVOVO;

namespace Reports
{
	internal partial class ReportSummary
	{
		/// <summary>
		/// The readings that LoadRecords was handed, sorted by CompareRecords.
		/// </summary>
		private List<DataRecord> m_records;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int CompareRecords(DataRecord x, DataRecord y)
		{
			return DataRecord.CompareByTempAsc(x, y);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FindGroupEnd(int start, ref int end)
		{
			// Walks on while the next raw temp lies within 0.6 of the one at start. For an empty
			// list start is -1 and stays there, so LoadRecords has nothing to walk.
			end = start;
			while (end + 1 < m_records.Count && Math.Abs(m_records[end + 1].temp - m_records[start].temp) <= 0.6)
			{
				end++;
			}
		}
	}
}
