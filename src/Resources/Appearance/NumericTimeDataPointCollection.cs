using System;
using System.Collections;
using Infragistics.UltraChart.Data.Series;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// The points of a NumericTimeSeries.
	/// </summary>
	public class NumericTimeDataPointCollection : CollectionBase, IProvideDataPoints
	{
		#region Constructor
		/// <summary>
		/// Initializes a new NumericTimeDataPointCollection.
		/// </summary>
		/// <param name="chartComponent">The chart that owns the series, or null.</param>
		public NumericTimeDataPointCollection( IChartComponent chartComponent )
		{
		}
		#endregion Constructor

		#region Add
		/// <summary>
		/// Adds a point at the end of the collection.
		/// </summary>
		/// <param name="point">The point to add.</param>
		/// <returns>The index of the point.</returns>
		public int Add( NumericTimeDataPoint point )
		{
			return this.List.Add( point );
		}
		#endregion Add
	}
}
