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

		public double MaxValue;

		public double MeanValue;

		public double MedianValue;

		public double SpreadValue;

		public double Deviation;

		public double Variance;

		public double Total;

		public List<Measurement> Measurements;

		public int SelectedIndex;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ReportSummary()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int CompareDoubles(double o, double r)
		{
			return o.CompareTo(r);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int CompareObjects(object o, object r)
		{
			return CompareDoubles(Convert.ToDouble(RuntimeHelpers.GetObjectValue(o)), Convert.ToDouble(RuntimeHelpers.GetObjectValue(r)));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FitSeries(List<double> o)
		{
			int num = 0;
			// Fewer than three values skip the search, and MaxValue keeps whatever it held before.
			if (o.Count >= 3)
			{
				o.Sort();
				double num2 = 9999.0;
				for (int i = 0; i < checked(o.Count - 2); i++)
				{
					double num3 = -4.1054 * Math.Pow(o[i], 3.0) + 1.7464 * Math.Pow(o[i], 2.0) + 0.4726 * o[i] + 3.0524;
					double num4 = Math.Abs(o[i] - num3);
					// Averages the distance of three consecutive sorted values from the cubic at
					// o[i], weighting the second by 0.95 and the third by 0.65.
					double num5 = (num4 + Math.Abs((o[checked(i + 1)] - num3) * 0.95) + Math.Abs((o[checked(i + 2)] - num3) * 0.65)) / 3.0;
					if (num5 <= 0.5)
					{
						bool flag = true;
						if (num4 <= 0.25)
						{
							for (int j = 1; j <= 2; j = checked(j + 1))
							{
								double num6 = -4.1054 * Math.Pow(o[checked(i + j)], 3.0) + 1.7464 * Math.Pow(o[checked(i + j)], 2.0) + 0.4726 * o[checked(i + j)] + 3.0524;
								if (Math.Abs(o[checked(i + j)] - num6) > 0.3)
								{
									flag = false;
								}
							}
						}
						else
						{
							flag = false;
						}
						double num7 = Math.Abs(o[i] - SelectedIndex);
						// The triple is taken when it lies closer to SelectedIndex than the best
						// so far, or whenever MaxValue and Variance differ, which can let a later
						// triple replace a closer one.
						if (flag && (num7 < num2 | MaxValue != Variance))
						{
							MaxValue = o[i];
							Variance = o[checked(i + 1)];
							Total = o[checked(i + 2)];
							num2 = num7;
							num = i;
						}
					}
				}
			}
			// An empty list or a MaxValue still at zero leaves the three results untouched; zero
			// therefore also counts as "no triple found".
			if (o.Count <= 0 | MaxValue == 0.0)
			{
				return;
			}
			for (int num8 = checked(num + 1); num8 < o.Count; num8 = checked(num8 + 1))
			{
				if (o[num8] - MaxValue <= 0.25 && o[num8] - MaxValue >= -0.25)
				{
					// Values within 0.25 of MaxValue are spread over the three results by
					// position: (index + 1) mod 3 picks which one moves halfway towards the value.
					switch (checked(unchecked(num8 + 1) % 3))
					{
					case 0:
						MaxValue += (o[num8] - MaxValue) * 0.5;
						break;
					case 1:
						Variance += (o[num8] - Variance) * 0.5;
						break;
					default:
						Total += (o[num8] - Total) * 0.5;
						break;
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void LoadRecords(List<DataRecord> o)
		{
			int _rel = 0;
			o.Sort(new Comparison<DataRecord>(CompareRecords));
			m_records = o;
			// Finds the last index of the final group so the loop never starts a group past it.
			FindGroupEnd(checked(o.Count - 1), ref _rel);
			int num = _rel;
			double num2 = 0.0;
			int _rel2 = 0;
			_rel2 = 0;
			while (_rel2 <= num)
			{
				// Readings are sorted, so a step of more than 0.6 from the last group's start
				// temperature begins a new group; temp is the raw stored value, not divided by
				// ten.
				double num3 = o[_rel2].temp - num2;
				if (((num3 < 0.0) ? (-num3) : num3) > 0.6)
				{
					num2 = o[_rel2].temp;
					FindGroupEnd(_rel2, ref _rel);
					checked
					{
						int num4 = _rel - _rel2 + 1;
						// Only groups of four or more readings are fitted, so FitSeries always
						// gets at least four values here.
						if (num4 > 3)
						{
							List<double> list = new List<double>();
							try
							{
								int _rel3 = 0;
								_rel3 = _rel2;
								while (_rel3 <= _rel)
								{
									list.Add(o[_rel3].value);
									_rel3 = unchecked(_rel3 + 1);
								}
							}
							catch (Exception)
							{
								list.Clear();
								int num5 = _rel2;
								int num6 = _rel;
								int _rel3 = num5;
								while (_rel3 <= num6)
								{
									list.Add(o[_rel3].value);
									_rel3 = unchecked(_rel3 + 1);
								}
							}
							FitSeries(list);
							// The group's raw start temperature becomes the reference that
							// FitSeries measures closeness against on the next group.
							SelectedIndex = o[_rel2].temp;
						}
					}
				}
				_rel2 = unchecked(_rel2 + 1);
			}
		}
	}
}
