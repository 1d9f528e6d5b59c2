using System;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// A series of the chart.
	/// </summary>
	public interface ISeries
	{
		/// <summary>
		/// Gets the points of the series.
		/// </summary>
		IProvideDataPoints ProvidePoints();

		/// <summary>
		/// Creates a copy of the series.
		/// </summary>
		ISeries Clone();
	}
}
