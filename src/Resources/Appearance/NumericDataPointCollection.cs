using System;
using System.Collections;
using Infragistics.UltraChart.Data.Series;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// The points of a NumericSeries.
	/// </summary>
	public class NumericDataPointCollection : CollectionBase, IProvideDataPoints
	{
		#region Constructor
		/// <summary>
		/// Initializes a new NumericDataPointCollection.
		/// </summary>
		/// <param name="chartComponent">The chart that owns the series, or null.</param>
		public NumericDataPointCollection( IChartComponent chartComponent )
		{
		}
		#endregion Constructor

		#region Add
		/// <summary>
		/// Adds a point at the end of the collection.
		/// </summary>
		/// <param name="point">The point to add.</param>
		/// <returns>The index of the point.</returns>
		public int Add( NumericDataPoint point )
		{
			return this.List.Add( point );
		}
		#endregion Add
	}
}
