using System;
using System.Collections;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// The points of a series, as a series hands them to the chart.
	/// </summary>
	public interface IProvideDataPoints : IList
	{
	}
}
