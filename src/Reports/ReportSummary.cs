using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Measurements;
using ALVOVO;

namespace Reports
{
	internal partial class ReportSummary
	{
		public int TotalCount;

		public double MinValue;

		public double TripleFirst;

		public double MeanValue;

		public double MedianValue;

		public double SpreadValue;

		public double Deviation;

		public double TripleSecond;

		public double TripleThird;

		public List<Measurement> Measurements;

		public int ReferenceTemp;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ReportSummary()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int CompareDoubles(double x, double y)
		{
			return x.CompareTo(y);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int CompareObjects(object x, object y)
		{
			return CompareDoubles(Convert.ToDouble(x), Convert.ToDouble(y));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FitSeries(List<double> values)
		{
			int bestIndex = 0;
			TripleFirst = 0.0;
			TripleSecond = 0.0;
			TripleThird = 0.0;
			// Fewer than three values skip the search, and the three results stay at zero.
			if (values.Count >= 3)
			{
				values.Sort();
				double bestDistance = 9999.0;
				for (int i = 0; i < values.Count - 2; i++)
				{
					double curveAtValue = -4.1054 * Math.Pow(values[i], 3.0) + 1.7464 * Math.Pow(values[i], 2.0) + 0.4726 * values[i] + 3.0524;
					double offCurve = Math.Abs(values[i] - curveAtValue);
					// Averages the distance of three consecutive sorted values from the cubic at
					// values[i], weighting the second by 0.95 and the third by 0.65.
					double meanOffCurve = (offCurve + Math.Abs((values[i + 1] - curveAtValue) * 0.95) + Math.Abs((values[i + 2] - curveAtValue) * 0.65)) / 3.0;
					if (meanOffCurve <= 0.5)
					{
						bool onCurve = true;
						if (offCurve <= 0.25)
						{
							for (int j = 1; j <= 2; j++)
							{
								double curveAtNext = -4.1054 * Math.Pow(values[i + j], 3.0) + 1.7464 * Math.Pow(values[i + j], 2.0) + 0.4726 * values[i + j] + 3.0524;
								if (Math.Abs(values[i + j] - curveAtNext) > 0.3)
								{
									onCurve = false;
								}
							}
						}
						else
						{
							onCurve = false;
						}
						double distance = Math.Abs(values[i] - ReferenceTemp);
						// The triple is taken when it lies closer to ReferenceTemp than the best
						// so far.
						if (onCurve && distance < bestDistance)
						{
							TripleFirst = values[i];
							TripleSecond = values[i + 1];
							TripleThird = values[i + 2];
							bestDistance = distance;
							bestIndex = i;
						}
					}
				}
			}
			// An empty list or a TripleFirst still at zero leaves the three results untouched;
			// zero therefore also counts as "no triple found".
			if (values.Count <= 0 || TripleFirst == 0.0)
			{
				return;
			}
			for (int k = bestIndex + 1; k < values.Count; k++)
			{
				if (values[k] - TripleFirst <= 0.25 && values[k] - TripleFirst >= -0.25)
				{
					// Values within 0.25 of TripleFirst are spread over the three results by
					// position: (index + 1) mod 3 picks which one moves halfway towards the value.
					switch ((k + 1) % 3)
					{
					case 0:
						TripleFirst += (values[k] - TripleFirst) * 0.5;
						break;
					case 1:
						TripleSecond += (values[k] - TripleSecond) * 0.5;
						break;
					default:
						TripleThird += (values[k] - TripleThird) * 0.5;
						break;
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void LoadRecords(List<DataRecord> records)
		{
			int groupEnd = 0;
			records.Sort(CompareRecords);
			m_records = records;
			// Finds the last index of the final group so the loop never starts a group past it.
			FindGroupEnd(records.Count - 1, ref groupEnd);
			int lastIndex = groupEnd;
			double groupTemp = 0.0;
			int start = 0;
			while (start <= lastIndex)
			{
				// Readings are sorted, so a step of more than 0.6 from the last group's start
				// temperature begins a new group; temp is the raw stored value, not divided by
				// ten.
				double step = records[start].temp - groupTemp;
				if (Math.Abs(step) > 0.6)
				{
					groupTemp = records[start].temp;
					FindGroupEnd(start, ref groupEnd);
					int groupSize = groupEnd - start + 1;
					// Only groups of four or more readings are fitted, so FitSeries always
					// gets at least four values here.
					if (groupSize > 3)
					{
						List<double> values = new List<double>();
						try
						{
							int index = start;
							while (index <= groupEnd)
							{
								values.Add(records[index].value);
								index++;
							}
						}
						catch (Exception)
						{
							values.Clear();
							int index = start;
							while (index <= groupEnd)
							{
								values.Add(records[index].value);
								index++;
							}
						}
						FitSeries(values);
						// The group's raw start temperature becomes the reference that
						// FitSeries measures closeness against on the next group.
						ReferenceTemp = records[start].temp;
					}
				}
				start++;
			}
		}
	}
}
