using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Data.Series;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// FourDimensionalNumericSeriesDataAppearance the appearance properties for the chart series - 
	/// </summary>
	public class FourDimensionalNumericSeriesDataAppearance : SeriesDataAppearance
	{
		#region Constructors
		/// <summary>
		/// Initializes a new FourDimensionalNumericSeriesDataAppearance instance
		/// </summary>
		public FourDimensionalNumericSeriesDataAppearance( ) : this( null )
		{
		}

		/// <summary>
		/// Initializes a new FourDimensionalNumericSeriesDataAppearance instance
		/// </summary>
		/// <param name="chartComponent">The chart component</param>
		public FourDimensionalNumericSeriesDataAppearance( IChartComponent chartComponent ) : base( chartComponent )
		{
		}
		#endregion Constructors	

		#region ValueWColumn

		/// <summary>
		/// Defaults to an empty string, not null, so that it matches the DefaultValue attribute and
		/// ShouldSerializeValueWColumn and the designer treat an unset column the same way.
		/// </summary>
		private string _ValueWColumn = "";

		///<summary>
		/// A <see cref="System.Windows.Forms.DataGridView"/> or <see cref="System.Data.DataTable"/> column that contains the W axis value in the series.
		/// </summary>
		/// <remarks>
		/// <p class="body">This column value will be bound to the <b>W Axis - Numeric</b> value while plotting.</p>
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
        [DefaultValue("")]
		public string ValueWColumn
		{
			get
			{
				// Whatever was last assigned is returned as is, so a caller may get null back if
				// null was set, even though the field starts out empty.
				return _ValueWColumn;
			}
			set
			{
				// No check is made that the column exists in the data source or holds numbers; a
				// bad name only surfaces later, when the rows are read.
				_ValueWColumn = value;
			}
		}

		/// <summary>
		/// Indicator of whether the ValueWColumn property should be serialized at design time
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual bool ShouldSerializeValueWColumn()
		{
			// Both null and the empty string count as unset, so neither one is written out by the
			// designer; only a name of one or more characters is kept.
			if (this.ValueWColumn != null && this.ValueWColumn.Length > 0)
				return true; 
			
			return false; 
		}

		///<summary>
		/// Method to programatically reset the ValueWColumn property to its default value
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void ResetValueWColumn()
		{
			// This resets to the empty string rather than null, which keeps it in line with the
			// field's initial value and with DefaultValue("").
			this.ValueWColumn = "";
		}

		#endregion //ValueWColumn

		#region ValueXColumn

		/// <summary>
		/// Starts as an empty string so that the default matches DefaultValue(""), and both the
		/// reset and serialize checks see an unset column as empty.
		/// </summary>
		private string _ValueXColumn = "";

		///<summary>
		/// A <see cref="System.Windows.Forms.DataGridView"/> or <see cref="System.Data.DataTable"/> column that contains the X axis value in the series.
		/// </summary>
		/// <remarks>
		/// <p class="body">This column value will be bound to the <b>X Axis - Numeric</b> value while plotting.</p>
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
        [DefaultValue("")]
		public string ValueXColumn
		{
			get
			{
				return _ValueXColumn;
			}
			set
			{
				// The name is stored without any check against the data source, so a mistyped
				// column is only found when binding reads the rows.
				_ValueXColumn = value;
			}
		}

		/// <summary>
		/// Indicator of whether the ValueXColumn property should be serialized at design time
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual bool ShouldSerializeValueXColumn()
		{
			// A null or zero-length name is treated as unset and is not persisted by the designer;
			// any other value is written out.
			if (this.ValueXColumn != null && this.ValueXColumn.Length > 0)
				return true; 
			
			return false; 
		}

		///<summary>
		/// Method to programatically reset the ValueXColumn property to its default value
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void ResetValueXColumn()
		{
			// Goes back to the empty string, the same value the field starts with, so the
			// serialize check returns false afterwards.
			this.ValueXColumn = "";
		}

		#endregion //ValueXColumn

		#region ValueYColumn

		/// <summary>
		/// The empty-string default must stay in step with DefaultValue("") above, or the designer
		/// will persist a value that was never set.
		/// </summary>
		private string _ValueYColumn = "";

		///<summary>
		/// A <see cref="System.Windows.Forms.DataGridView"/> or <see cref="System.Data.DataTable"/> column that contains the Y axis value in the series.
		/// </summary>
		/// <remarks>
		/// <p class="body">This column value will be bound to the <b>Y Axis - Numeric</b> value while plotting.</p>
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
        [DefaultValue("")]
		public string ValueYColumn
		{
			get
			{
				return _ValueYColumn;
			}
			set
			{
				// Any string, including null, is accepted here, and nothing is raised or refreshed
				// when it changes.
				_ValueYColumn = value;
			}
		}

		/// <summary>
		/// Indicator of whether the ValueYColumn property should be serialized at design time
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual bool ShouldSerializeValueYColumn()
		{
			// Null and the empty string are both skipped when serializing, so either one stands
			// for "no Y column".
			if (this.ValueYColumn != null && this.ValueYColumn.Length > 0)
				return true; 
			
			return false; 
		}

		///<summary>
		/// Method to programatically reset the ValueYColumn property to its default value
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void ResetValueYColumn()
		{
			// Resets to the empty string rather than null, so that ShouldSerializeValueYColumn
			// reports false after a reset.
			this.ValueYColumn = "";
		}

		#endregion //ValueYColumn

		#region ValueZColumn

		/// <summary>
		/// Starts as an empty string to match DefaultValue(""), so the Z column is not serialized
		/// until a name is given.
		/// </summary>
		private string _ValueZColumn = "";

		///<summary>
		/// A <see cref="System.Windows.Forms.DataGridView"/> or <see cref="System.Data.DataTable"/> column that contains the Z axis value in the series.
		/// </summary>
		/// <remarks>
		/// <p class="body">This column value will be bound to the <b>Z Axis - Numeric</b> value while plotting.</p>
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
        [DefaultValue("")]
		public string ValueZColumn
		{
			get
			{
				return _ValueZColumn;
			}
			set
			{
				// The value is stored without being validated against the data source or its
				// column types.
				_ValueZColumn = value;
			}
		}

		/// <summary>
		/// Indicator of whether the ValueZColumn property should be serialized at design time
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual bool ShouldSerializeValueZColumn()
		{
			// Only a non-empty name is persisted; a null or empty string is treated the same as
			// the default.
			if (this.ValueZColumn != null && this.ValueZColumn.Length > 0)
				return true; 
			
			return false; 
		}

		///<summary>
		/// Method to programatically reset the ValueZColumn property to its default value
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void ResetValueZColumn()
		{
			// Sets the column back to the same empty string the field starts with, not null.
			this.ValueZColumn = "";
		}

		#endregion //ValueZColumn
	}
}
