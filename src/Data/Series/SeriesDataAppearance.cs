using System;
using Infragistics.UltraChart.Resources;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// Base of the series data appearances: the data source of a series and its label column.
	/// </summary>
	public abstract class SeriesDataAppearance
	{
		#region Constructor
		/// <summary>
		/// Initializes a new SeriesDataAppearance.
		/// </summary>
		/// <param name="chartComponent">The chart component, or null.</param>
		protected SeriesDataAppearance( IChartComponent chartComponent )
		{
		}
		#endregion Constructor

		#region DataSource
		private object _DataSource;

		/// <summary>
		/// Gets or sets the object whose rows the series is bound to.
		/// </summary>
		public object DataSource
		{
			get
			{
				return this._DataSource;
			}
			set
			{
				this._DataSource = value;
			}
		}
		#endregion DataSource

		#region LabelColumn
		private string _LabelColumn;

		/// <summary>
		/// Gets or sets the column that holds the label of each point.
		/// </summary>
		public string LabelColumn
		{
			get
			{
				return this._LabelColumn;
			}
			set
			{
				this._LabelColumn = value;
			}
		}
		#endregion LabelColumn

		#region Clone
		/// <summary>
		/// Creates a copy of the appearance, bound to the same data source and columns.
		/// </summary>
		/// <returns>The copy.</returns>
		public SeriesDataAppearance Clone()
		{
			return (SeriesDataAppearance)this.MemberwiseClone();
		}
		#endregion Clone
	}
}
