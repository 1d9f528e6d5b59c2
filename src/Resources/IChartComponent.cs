using System;

namespace Infragistics.UltraChart.Resources
{
	/// <summary>
	/// The chart that owns a series, its points and its appearances. The chart control hands it
	/// in; the classes of this library only pass it on.
	/// </summary>
	public interface IChartComponent
	{
	}
}
