using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Data.Series;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// Encapsulates the series data appearance for the numeric 3 level chart (NumericTime Series)
	/// </summary>
	public class NumericTimeSeriesDataAppearance : SeriesDataAppearance
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="NumericTimeSeriesDataAppearance"/> class.
		/// </summary>
		public NumericTimeSeriesDataAppearance() : this( null )
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="NumericTimeSeriesDataAppearance"/> class.
		/// </summary>
		/// <param name="chartComponent">The chart component.</param>
		public NumericTimeSeriesDataAppearance( IChartComponent chartComponent ) : base( chartComponent )
		{
		}
		#endregion Constructors
		
		#region ValueColumn
		/// <summary>
		/// Starts out null; while it is null, NumericTimeSeries.InitializeData loads no rows.
		/// </summary>
		private string _ValueColumn;

		///<summary>
		/// A <see cref="System.Windows.Forms.DataGridView"/> or <see cref="System.Data.DataTable"/> column that contains the numeric value used for plotting the value in the series.
		/// </summary>
		/// <remarks>
		/// <p class="body">This column value will be bound to the <b>NumericValue</b> property of this series while plotting.</p>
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
		public string ValueColumn
		{
			get
			{
				return _ValueColumn;
			}
			set
			{
				_ValueColumn = value;
			}
		}
		#endregion //ValueColumn

		#region TimeValueColumn
		/// <summary>
		/// Starts out null and is not checked before the rows are read, so a table bound without a
		/// time column throws while loading.
		/// </summary>
		private string _TimeValueColumn;

		///<summary>
		/// A <see cref="System.Windows.Forms.DataGridView"/> or <see cref="System.Data.DataTable"/> column that contains the value of the time entries in the numeric 3 level chart.
		/// </summary>
		/// <remarks>
		/// <p class="body">This column value will be bound to the <b>TimeValue</b> property of this series while plotting.</p>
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
		[Editor("Infragistics.UltraChart.Resources.Editor.SeriesDateTimeDataColumnEditor, Pelvalio.Win.UltraChart.v9.1.Design, Version=9.1.20091.2023, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string TimeValueColumn
		{
			get
			{
				return _TimeValueColumn;
			}
			set
			{
				// Any string is accepted; the DateTime column editor only applies in the designer.
				_TimeValueColumn = value;
			}
		}
		#endregion //TimeValueColumn
	}
}
