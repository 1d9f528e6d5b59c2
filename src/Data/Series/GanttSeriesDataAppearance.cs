using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Data.Series;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// Encapsulates the series data appearance for the Gantt series
	/// </summary>
	public class GanttSeriesDataAppearance : SeriesDataAppearance
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GanttSeriesDataAppearance"/> class.
		/// </summary>
		public GanttSeriesDataAppearance() : this( null )
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GanttSeriesDataAppearance"/> class.
		/// </summary>
		/// <param name="chartComponent">The chart component.</param>
		public GanttSeriesDataAppearance( IChartComponent chartComponent ) : base( chartComponent )
		{
		}
		#endregion Constructors

		#region StartTimeColumn
		/// <summary>
		/// Unlike the four-dimensional columns, this one starts out null and has no DefaultValue,
		/// ShouldSerialize or Reset member, so the designer falls back on its own default handling.
		/// </summary>
		private string _StartTimeColumn;

		///<summary>
		/// A <see cref="System.Windows.Forms.DataGridView"/> or <see cref="System.Data.DataTable"/> column that contains the start time to use for each Bar - data item in the Gantt series.
		/// </summary>
		/// <remarks>
		/// <p class="body">This column value will be bound to the <b>Bar Start Time</b> property while plotting.</p>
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
		public string StartTimeColumn
		{
			get
			{
				return _StartTimeColumn;
			}
			set
			{
				// Stored as given; the editor attribute only steers column choice at design time
				// and does not check values set from code.
				_StartTimeColumn = value;
			}
		}
		#endregion //StartTimeColumn

		#region EndTimeColumn
		/// <summary>
		/// Starts out null. This is the end-time counterpart of StartTimeColumn, and the two are
		/// set separately with no check that they differ.
		/// </summary>
		private string _EndTimeColumn;

		///<summary>
		/// A <see cref="System.Windows.Forms.DataGridView"/> or <see cref="System.Data.DataTable"/> column that contains the end time to use for each Bar - data item in the Gantt series.
		/// </summary>
		/// <remarks>
		/// <p class="body">This column value will be bound to the <b>Bar End Time</b> property while plotting.</p>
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
		public string EndTimeColumn
		{
			get
			{
				return _EndTimeColumn;
			}
			set
			{
				// No validation is done here, so this may name the same column as StartTimeColumn
				// or a column that does not exist.
				_EndTimeColumn = value;
			}
		}
		#endregion //EndTimeColumn

		#region TimeEntryIDColumn
		/// <summary>
		/// Starts out null. The column is picked with the Int32 column editor, but any name can
		/// still be assigned from code.
		/// </summary>
		private string _TimeEntryIDColumn;

		///<summary>
		/// A <see cref="System.Windows.Forms.DataGridView"/> or <see cref="System.Data.DataTable"/> column that contains the <b>TimeEntryID</b> to use for each Bar - data item in the Gantt series.
		/// </summary>
		/// <remarks>
		/// <p class="body">This column value will be bound to the <b>TimeEntryID</b> property while plotting.</p>
		/// <p class="body">The <b>TimeEntryID</b> property is only used in association with the <b>LinkToTimeEntryID</b> property to link tasks.</p>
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
		[Editor("Infragistics.UltraChart.Resources.Editor.SeriesInt32DataColumnEditor, Pelvalio.Win.UltraChart.v9.1.Design, Version=9.1.20091.2023, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string TimeEntryIDColumn
		{
			get
			{
				return _TimeEntryIDColumn;
			}
			set
			{
				_TimeEntryIDColumn = value;
			}
		}
		#endregion //TimeEntryIDColumn

		#region LinkToTimeEntryIDColumn
		/// <summary>
		/// The field and the public property are named LinkToIDColumn, while the region and docs
		/// say LinkToTimeEntryID; renaming the property would break existing callers and saved
		/// designer state.
		/// </summary>
		private string _LinkToIDColumn;

		///<summary>
		/// A <see cref="System.Windows.Forms.DataGridView"/> or <see cref="System.Data.DataTable"/> column that contains <b>LinkToTimeEntryID</b> value to use for each Bar - data item in the Gantt series.
		/// </summary>
		/// <remarks>
		/// <p class="body">This column value will be bound to the <b>LinkToTimeEntryID</b> property while plotting.</p>
		/// <p class="body">The <b>LinkToTimeEntryID</b> and the <b>TimeEntryID</b> values are used to link the bars together.  Bars that have matching values between these properties will be linked together</p>
		/// <p class="body">When Bar A has its LinkToTimeEntryID property set to Bar B's TimeEntryID value they will be linked.</p>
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
		[Editor("Infragistics.UltraChart.Resources.Editor.SeriesInt32DataColumnEditor, Pelvalio.Win.UltraChart.v9.1.Design, Version=9.1.20091.2023, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string LinkToIDColumn
		{
			get
			{
				return _LinkToIDColumn;
			}
			set
			{
				// Per the remarks, a bar links to the bar whose TimeEntryID equals the value read
				// from this column, so both columns need to hold comparable values.
				_LinkToIDColumn = value;
			}
		}
		#endregion //LinkToIDColumn

		#region PercentCompleteColumn
		/// <summary>
		/// Starts out null, and the column is chosen with the numeric column editor. No range is
		/// imposed on the values here.
		/// </summary>
		private string _PercentCompleteColumn;

		///<summary>
		/// A <see cref="System.Windows.Forms.DataGridView"/> or <see cref="System.Data.DataTable"/> column that contains the <b>PercentComplete</b> value to use for each Bar - data item in the Gantt series.
		/// </summary>
		/// <remarks>
		/// <p class="body">This column value will be bound to the <b>PercentComplete</b> property while plotting.</p>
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
		public string PercentCompleteColumn
		{
			get
			{
				return _PercentCompleteColumn;
			}
			set
			{
				_PercentCompleteColumn = value;
			}
		}
		#endregion //PercentCompleteColumn
	
		#region OwnerColumn
		/// <summary>
		/// Starts out null. This is the only Gantt column chosen with the string column editor.
		/// </summary>
		private string _OwnerColumn;

		///<summary>
		/// A <see cref="System.Windows.Forms.DataGridView"/> or <see cref="System.Data.DataTable"/> column that contains the <b>Owner</b> value to use for each Bar - data item in the Gantt series.
		/// </summary>
		/// <remarks>
		/// <p class="body">This column value will be bound to the <b>Owner</b> property while plotting.</p>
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
		[Editor("Infragistics.UltraChart.Resources.Editor.SeriesStringDataColumnEditor, Pelvalio.Win.UltraChart.v9.1.Design, Version=9.1.20091.2023, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string OwnerColumn
		{
			get
			{
				return _OwnerColumn;
			}
			set
			{
				_OwnerColumn = value;
			}
		}
		#endregion //OwnerColumn
	}
}
