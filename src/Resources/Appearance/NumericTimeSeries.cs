using System.ComponentModel;
using Infragistics.UltraChart.Data.Series;
using System.Globalization;
using System;
using System.Data;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// The numeric third level chart data object. Data values can be defined through the
	/// <see cref="NumericTimeSeries.Points"/> or this appearance object can be bound to a data source (that exposes IList, 
	/// or IBindingList) and binding related properties can be exposed through the 
	/// <see cref="NumericTimeSeries.Data"/> appearance object. Please refer to the 
	/// <see cref="NumericTimeSeriesDataAppearance"/> class for more details.
	/// </summary>
	/// <example>
	/// <p class="body">This example demonstrates how to create a simple NumericTimeChart:</p>
	/// 
	/// <p class="body">You can set the chart style using the .Style property.</p>
	/// <p class="body">For example:</p>
	/// <pre><code>
	/// UltraChart1.Style = ChartStyle.LineSeries;
	/// </code></pre>
	/// <p class="body">There are more styles available, like <see cref="ChartStyle.StackArea"/> or <see cref="ChartStyle.StackColumn"/>.</p>
	/// 
	/// <p class="body">For example:</p>
	/// <pre><code>
	/// UltraChart1.Style = ChartStyle.Area;
	/// UltraChart1.Style = ChartStyle.StackArea;
	/// UltraChart1.Style = ChartStyle.Column;
	/// UltraChart1.Style = ChartStyle.StackColumn;
	/// </code></pre>
	/// 	
	/// <p class="body">Note: <see cref="ChartStyle.LineSeries"/> and <see cref="ChartStyle.LineStack"/> style are not available via the <b>.Style</b> property of the <see cref="UltraChart"/> control.</p>
	/// <p class="body">This example demonstrates how to create a numeric time chart with two series:</p>
	/// 
	/// <p class="body">You can create a chart plotting monthly revenue and profit values stored in collections.</p> 
	/// <p class="body">The X axis is <see cref="AxisNumberType.Time"/>.</p>
	/// 
	/// <pre><code>
	/// int entries = 12; // one entry each month
	/// DateTime startTime;
	/// DateTime time;
	/// NumericTimeSeries ss;
	/// 
	/// UltraChart1.DataSource = null;
	///
	/// // Set the axis styles first.
	///	
	/// UltraChart1.XAxis.DataType = AxisDataType.DateTime;
	/// UltraChart1.XAxis.RangeType = AxisRangeType.Custom;
	/// UltraChart1.XAxis.ItemFormatString = "<ITEM_LABEL>";
	/// UltraChart1.XAxis.Labels.Orientation = TextOrientation.VerticalRightFacing;
	///
	/// startTime = System.DateTime.Now;
	///
	/// // set the min and max ranges for the X axis, in this example, there are 12 entries(months)
	/// UltraChart1.XAxis.RangeMin =AxisChart.DateTimeToNumber(startTime);
	/// UltraChart1.XAxis.RangeMax = AxisChart.DateTimeToNumber(startTime.AddMonths(entries));
	///
	/// startTime = startTime.AddMonths( 1); // set the start time at first entry
	///
	/// // Add randomly generated data
	/// NumericTimeDataPoint dp1;
	/// Random r = new Random();
	///
	/// ss = new NumericTimeSeries();
	/// ss.Data.LineAppearance.IconAppearance.Icon= SymbolIcon.Square;
	/// UltraChart1.Series.Add( ss );
	///
	/// ss = new NumericTimeSeries();
	/// ss.Data.LineAppearance.IconAppearance.Icon = SymbolIcon.Cross;
	/// UltraChart1.Series.Add( ss );
	/// 
	/// for ( int i =0  ; i  &lt; entries; i++)
	/// {
	/// 	time = startTime.AddMonths( i );
	///
	/// 	dp1 = new NumericTimeDataPoint();                               
	/// 	dp1.TimeValue = time;
	/// 	dp1.NumericValue = r.NextDouble() * 1000; 
	/// 
	/// 	UltraChart1.Series[0].Points.Add( dp1 );
	///
	///
	/// 	dp1 = new NumericTimeDataPoint();
	/// 	dp1.TimeValue = time;
	/// 	dp1.NumericValue = r.NextDouble() * 2000;
	///
	/// 	UltraChart1.Series[1].Points.Add( dp1 );
	/// }
	/// </code></pre>
	/// </example>
	public class NumericTimeSeries : Data.Series.SeriesBase
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a NumericTimeSeries instance
		/// </summary>
		public NumericTimeSeries() : this( null )
		{
		}

		/// <summary>
		/// Initializes a NumericTimeSeries instance
		/// </summary>
		public NumericTimeSeries( IChartComponent chartComponent ) : base( chartComponent )
		{
			// Created once with only a getter, so the collection instance stays the same for the
			// life of the series.
			_Points = new NumericTimeDataPointCollection( chartComponent );
			this.Data = new NumericTimeSeriesDataAppearance( chartComponent );
		}
		
		#endregion Constructors

		#region Protected Methods
			
		/// <summary>
		/// Overriden method, called to get the underlying DataAppearance,
		/// provides initialization functionality for the internal DataAppearance instance.
		/// </summary>
		/// <returns>Returns the underlying SeriesDataAppearance</returns>
		protected override SeriesDataAppearance GetDataAppearance()
		{
			return this.Data;
		}
		#endregion Protected Methods

		#region Points Data Member Management

		private NumericTimeDataPointCollection _Points;

		/// <summary>
		/// Collection of defined data points for this series.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
		[Infragistics.Win.UltraWinChart.PersistenceModeAttribute( Infragistics.Win.UltraWinChart.PersistenceMode.InnerProperty )]
		[LocalizedDescription( "SR_20053_34" )]
		public NumericTimeDataPointCollection Points
		{
			get
			{
				return _Points;
			}
		}
		#endregion Points Data Member Management

		#region ISeries Members

		/// <summary>
		/// Method to access the underlying DataPoint collection.
		/// </summary>
		public override IProvideDataPoints ProvidePoints( )
		{
			return Points;
		}
		#endregion ISeries Members

		#region Clone Method

		/// <summary>
		/// Creates a copy of the current series.
		/// </summary>
		/// <returns>The cloned NumericTimeSeries</returns>
		public NumericTimeSeries Clone( )
		{
			NumericTimeSeries newSeries = new NumericTimeSeries( this.ChartComponent );
			// The appearance object is copied, so rebinding through either series does not affect
			// the other.
			newSeries.Data = this.Data == null ? null : (NumericTimeSeriesDataAppearance)this.Data.Clone( );
			newSeries.Key = Key;
			newSeries.Label = Label;
			newSeries.Visible = Visible;
			newSeries.SetPEs( PEs.Clone( ) );
			foreach ( NumericTimeDataPoint pt in Points )
			{
				newSeries.Points.Add( pt.Clone( ) );
			}

			return newSeries;
		}

		/// <summary>
		/// Provides an extension/override point to create clones of inheriting implementations.
		/// </summary>
		protected override ISeries OnClone()
		{
			return this.Clone();
		}

		#endregion Clone Method

		#region Data Appearance Data Member Management

		private NumericTimeSeriesDataAppearance _Data;

		/// <summary>
		/// Gets or sets the object that defines the line style fill element and icon appearance for the chart.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
		[Browsable(false)]
		[Infragistics.Win.UltraWinChart.PersistenceModeAttribute( Infragistics.Win.UltraWinChart.PersistenceMode.InnerProperty )]
		public NumericTimeSeriesDataAppearance Data
		{
			get
			{
				return _Data;
			}
			set
			{
				_Data = value;
			}
		}
		#endregion Data Appearance Member Management

		#region InitializeData

		/// <summary>
		/// Initializes data for this series instance via the DataSource.
		/// </summary>
		protected override void InitializeData()
		{
			// Runs the base step even when there is no table to load.
			base.InitializeData();

			if ( this.Data != null )
			{
				if ( this.Data.DataSource != null &&
					this.Data.ValueColumn != null &&
					this.Data.DataSource is DataTable )
				{
					DataTable dataTable = (DataTable)this.Data.DataSource;
					// The label column is checked once before the loop, so a missing or null label
					// column gives empty labels instead of throwing.
					bool dataLabelColumnValid = this.Data.LabelColumn != null && dataTable.Columns.Contains(this.Data.LabelColumn);

					for ( int i=0; i <  dataTable.Rows.Count; i ++ )
					{
						// Deleted rows are skipped before a point is made, so they add no entry at
						// all.
						if ( dataTable.Rows[i].RowState == DataRowState.Deleted )
						{
							continue;
						}
						NumericTimeDataPoint point = new NumericTimeDataPoint();
						object pointNumericVal =
							dataTable.Rows[i][ this.Data.ValueColumn ];
						string label;
						if ( dataLabelColumnValid )
						{
							label = dataTable.Rows[i][ this.Data.LabelColumn ].ToString();
						}
						else
						{
							label = "";
						}
						point.Empty =
							( pointNumericVal is System.DBNull ||
							pointNumericVal == null ||
							( pointNumericVal is System.Data.SqlTypes.INullable &&
							( ( System.Data.SqlTypes.INullable )pointNumericVal ).IsNull ) );
						point.Label = label;
						double d = 0;
						// As in NumericSeries, a null value throws here, and text that cannot be
						// parsed gives 0 in the current culture, while Empty stays set for null
						// values.
						double.TryParse( pointNumericVal.ToString() , NumberStyles.Any, null, out d );
						point.NumericValue = d;
						// TimeValueColumn is read without a Contains check, so a null or unknown
						// time column throws for every row.
						point.TimeValue =
							Infragistics.UltraChart.Data.Util.DateTimeFromObject( dataTable.Rows[i][ this.Data.TimeValueColumn ] );
						point.DataBound = true;
						
						// Points are added on top of what is already there; this method never
						// clears the collection.
						Points.Add( point );
					}						
				}
			}
		}

		#endregion InitializeData

		#region DataBind

		/// <summary>
		/// Initializes the series from the specified data table.  
		/// </summary>
		/// <param name="dataTable">DataTable whose data will be used for this series.</param>
		/// <param name="timeValueColumn">Column name to bind to the Time Value property.</param>
		/// <param name="valueColumn">Column name to bind to the Value property.</param>
		/// <param name="labelColumn">Column name to bind to the Label property.</param>
		public void DataBind( DataTable dataTable, string timeValueColumn, string valueColumn, string labelColumn)
		{
			this.Data.DataSource = dataTable;
			// All columns are set before DataBind so that the reload sees them together.
			this.Data.TimeValueColumn = timeValueColumn;
			this.Data.ValueColumn = valueColumn;
			this.Data.LabelColumn = labelColumn;
        
			this.DataBind();
		}

		/// <summary>
		/// Initializes the series from the specified data table.  
		/// </summary>
		/// <param name="dataTable">DataTable whose data will be used for this series.</param>
		/// <param name="timeValueColumn">Column name to bind to the Time Value property.</param>
		/// <param name="valueColumn">Column name to bind to the Value property.</param>
		public void DataBind( DataTable dataTable, string timeValueColumn, string valueColumn)
		{
			// LabelColumn keeps its earlier value with this overload.
			this.Data.DataSource = dataTable;
			this.Data.TimeValueColumn = timeValueColumn;
			this.Data.ValueColumn = valueColumn;
			this.DataBind();
		}

		/// <summary>
		/// Initializes the series from the specified DataTable in the DataSet.
		/// </summary>
		/// <param name="dataSet">DataSet whose data will be used for this series.</param>
		/// <param name="tableIndex">Index of the DataTable in the DataSet to use to initialize the data for this series.</param>
		/// <param name="timeValueColumn">Column name to bind to the Time Value property.</param>
		/// <param name="valueColumn">Column name to bind to the Value property.</param>
		/// <param name="labelColumn">Column name to bind to the Label property.</param>
		public void DataBind( DataSet dataSet, int tableIndex, string timeValueColumn, string valueColumn, string labelColumn)
		{
			// Unlike NumericSeries, there is no null check here, so a null dataSet gives a
			// NullReferenceException instead of ArgumentNullException.
			this.Data.DataSource = dataSet.Tables[ tableIndex ];
			this.Data.TimeValueColumn = timeValueColumn;
			this.Data.ValueColumn = valueColumn;
			this.Data.LabelColumn = labelColumn;
			this.DataBind();
		}

		/// <summary>
		/// Initializes the series from the specified DataTable in the DataSet.
		/// </summary>
		/// <param name="dataSet">DataSet whose data will be used for this series.</param>
		/// <param name="tableIndex">Index of the DataTable in the DataSet to use to initialize the data for this series.</param>
		/// <param name="timeValueColumn">Column name to bind to the Time Value property.</param>
		/// <param name="valueColumn">Column name to bind to the Value property.</param>
		public void DataBind( DataSet dataSet, int tableIndex, string timeValueColumn, string valueColumn)
		{
			// A null dataSet or a bad tableIndex throws before any binding column is changed.
			this.Data.DataSource = dataSet.Tables[ tableIndex ];
			this.Data.TimeValueColumn = timeValueColumn;
			this.Data.ValueColumn = valueColumn;
			this.DataBind();
		}


		#endregion DataBind
	}
}
