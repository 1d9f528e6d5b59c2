using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Data.Series;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// Encapsulates the series data appearance for the single-dimensional numeric series
	/// </summary>
	public class NumericSeriesDataAppearance : SeriesDataAppearance
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="NumericSeriesDataAppearance"/> class.
		/// </summary>
		public NumericSeriesDataAppearance() : this( null )
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="NumericSeriesDataAppearance"/> class.
		/// </summary>
		/// <param name="chartComponent">The chart component.</param>
		public NumericSeriesDataAppearance( IChartComponent chartComponent ) : base( chartComponent )
		{
		}
		#endregion Constructors

		#region ValueColumn
		private string _ValueColumn;

		///<summary>
		/// A <see cref="System.Windows.Forms.DataGridView"/> or <see cref="System.Data.DataTable"/> column that contains the numeric value used for plotting the point in the series.
		/// </summary>
		/// <remarks>
		/// <p class="body">This column value will be bound to the <b>Value</b> property of the <see cref="NumericDataPoint"/> while plotting.</p>
		/// <p class="body">To assign a column to this property from the UI, you can use the visual studio Properties explorer and it will show you a GUI interface to select 
		/// a column name from the DataSource. It will also allow you to select a different data member to databind to a different column.</p>
		/// <p class="body">You can also assign a column from the property editor by using the <see cref="System.Windows.Forms.DataGridView.Columns"/> index, ex <i>ValueColumn = "dataGridView1.Columns[2].Name"</i></p>
		/// <p class="body">A column can also be assigned through code by setting this property, ex <i>uiSeries.ValueColumn = "Temperature"</i></p>
		/// <p class="body">Some restrictions to keep in mind when assigning columns to properties
		/// <ul class="body">
		/// <li>This property will only accept columns from the <b>DataSource</b> that implement the <see cref="System.Windows.Forms.DataGridView"/> or the <see cref="System.Data.DataTable"/> interface.</li>
		/// <li>If an attempt is made to assign a column of an unmatched type, a warning will be issued in the form of an exception.</li>
		/// </ul>
		/// </p>
		/// </remarks>
		[Editor("Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Pelvalio.Win.UltraChart.v9.1.Design, Version=9.1.20091.2023, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [Infragistics.Win.UltraWinChart.PersistenceMode(Infragistics.Win.UltraWinChart.PersistenceMode.Attribute)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue((String)null)]
		[NotifyParentProperty(true)]
		public string ValueColumn
		{
			// Starts out null, which matches DefaultValue(null). InitializeData loads nothing
			// while this is null.
			get
			{
				return _ValueColumn;
			}
			set
			{
				// Not validated here; a name that is not in the table throws only when rows are
				// read in InitializeData.
				_ValueColumn = value;
			}
		}
		#endregion //ValueColumn
	}
}
