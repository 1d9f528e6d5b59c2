using System;
using System.Data;
using System.Globalization;
using System.Xml.Serialization;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.UltraChart.Data.Series;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// The numeric second level chart data object.
	/// </summary>
	/// <example>
	/// <p class="body">You can create a 3 dimensional chart plotting the 
	/// revenue and sales values stored in collections and setting the 
	/// itens of the axis.</p> 
	/// <pre><code>
	/// // Get the Chart appearance
	/// ChartAppearance ap = UltraChart1.GetAppearance();
	/// // Set the Mesh-Style or 3D-type
	/// ap.Style = ChartStyle.Mesh;
	/// // Set the ColorModel to AlphaBlend in order to deal with Alpha attribute
	/// ap.ColorModel = ColorModel.AlphaBlend;
	/// // Set the Alpha attribute
	/// ap.Alpha = 70;
	/// 
	/// // Insert x numeric axis 
	/// Axis x = ua.XAxis;
	/// // Set the extent for the x axis
	/// x.RangeMin = 1500; x.RangeMax = 10000;
	/// // Insert z axis for depth by making the axis for the y-axis in the 2D chart
	/// Axis z = ua.YAxisCollection.Add(new Axis());
	/// // Call the space between two numbers on the z-axis = years
	/// z.Labels.Add("Year1");z.Labels.Add("Year2");z.Labels.Add("Year3");
	/// // Insert ther y-axis
	/// Axis y = ua.ZAxis;
	/// // Set the extent for the y-axis
	/// y.RangeMin = 0; y.RangeMax = 1500000;
	/// 
	/// // Create a numeric series object
	/// NumericSeries ns = new NumericSeries();
	/// ///Get the values from Collection and insert them into the Y-axis 
	/// foreach (Object o in revenue)
	/// {
	/// 	Int32 val=Convert.ToInt32(o);
	/// 	NumericDataPoint point1 = new NumericDataPoint(val);
	/// 	ns.Points.Add(point1);
	/// }
	/// foreach (Object o in sales)
	/// {
	/// 	Int32 val=Convert.ToInt32(o);
	/// 	NumericDataPoint point2 = new NumericDataPoint(val);
	/// 	ns.Points.Add(point2);
	/// }
	/// 
	/// // Create a PaintElement object
	/// PaintElement pe=new PaintElement();
	/// // Create a ColorArray object
	/// ColorArray colorsArray = new ColorArray();
	/// // Insert the colors into the colorsArray
	/// // These colors are generated randomly
	/// colorsArray.Colors = initColors();
	/// // Set a gradient effect for the paint
	/// pe.Fill = colorsArray;
	/// // Set the gradient style
	/// pe.FillGradientStyle = GradientStyle.Vertical;
	/// 
	/// // Add the developed values to the chart areas 
	/// ns.Data.LineColorElement = pe;
	/// ns.Data.LineAppearance.IconAppearance.Icon = SymbolIcon.Diamond;
	/// UltraChart1.DataSource = ns;
	/// </code></pre>
	/// </example>
	public class NumericSeries : Data.Series.SeriesBase
	{
		#region Protected Methods
		/// <summary>
		/// Overriden method, called to get the underlying DataAppearance,
		/// provides initialization functionality for the internal DataAppearance instance.
		/// </summary>
		/// <returns>Returns the underlying SeriesDataAppearance</returns>
		protected override SeriesDataAppearance GetDataAppearance()
		{
			// The base class gets this series' own typed appearance, so replacing Data also
			// changes what the base class works with.
			return this.Data;
		}
		#endregion Protected Methods

		#region Constructor
		/// <summary>
		/// Initializes a new NumericSeries.
		/// </summary>
		public NumericSeries() : this( null )
		{
		}

		/// <summary>
		/// Initializes a new NumericSeries.
		/// </summary>
		public NumericSeries( IChartComponent chartComponent ) : base( chartComponent )
		{
			// The point collection is made once here and only a getter is exposed, so callers can
			// change its contents but never swap the collection itself.
			_Points = new NumericDataPointCollection( chartComponent );
			// The appearance is created before InitializeData can run, so it is not null unless
			// Data is later set to null.
			this.Data = new NumericSeriesDataAppearance( chartComponent );
		}

		#endregion Constructor

		#region Points Data Member Management
		private NumericDataPointCollection _Points;

		/// <summary>
		/// Collection of defined data points for this series.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
		[Infragistics.Win.UltraWinChart.PersistenceModeAttribute( Infragistics.Win.UltraWinChart.PersistenceMode.InnerProperty )]
		[LocalizedDescription( "SR_20053_34" )]
		public NumericDataPointCollection Points
		{
			get
			{
				return _Points;
			}
		}
		#endregion Points Data Member Management

		#region Data Appearance Data Member Management
		private NumericSeriesDataAppearance _Data;

		/// <summary>
		/// Gets or sets the object that defines the line style fill element and icon appearance for the chart.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
		[NotifyParentProperty(true)]
		[Browsable(false)]
		[Infragistics.Win.UltraWinChart.PersistenceModeAttribute( Infragistics.Win.UltraWinChart.PersistenceMode.InnerProperty )]
		public NumericSeriesDataAppearance Data
		{
			get
			{
				return _Data;
			}
			set
			{
				// Null is accepted; InitializeData then skips loading, but the DataBind overloads
				// write to Data without checking it and would throw.
				_Data = value;
			}
		}
		#endregion Data Appearance Member Management

		#region ISeries Members
		/// <summary>
		/// Method to access the underlying DataPoint collection.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public override IProvideDataPoints ProvidePoints( )
		{
			return Points;
		}
		#endregion ISeries Members

		#region Clone Method
		/// <summary>
		/// Creates a copy of the current series.
		/// </summary>
		/// <returns>The cloned NumericSeries</returns>
		public NumericSeries Clone( )
		{
			NumericSeries newSeries = new NumericSeries( this.ChartComponent );
			// The appearance is copied, so changing the clone's binding columns does not change
			// this series.
			newSeries.Data = this.Data == null ? null : (NumericSeriesDataAppearance)this.Data.Clone( );
			newSeries.Key = Key;
			newSeries.Label = Label;
			newSeries.Visible = Visible;
			// The paint elements and points are copied, so edits to them in the clone do not touch
			// this series.
			newSeries.SetPEs( PEs.Clone( ) );
			foreach ( NumericDataPoint pt in Points )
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

		#region InitializeData

		/// <summary>
		/// Initializes data for this series instance via the DataSource.
		/// </summary>
		protected override void InitializeData()
		{
			base.InitializeData();

			// The base step runs first and is kept even when Data is null; only the table load
			// below is skipped.
			if ( this.Data != null )
			{
				// Only a DataTable source with a value column is loaded; any other source type
				// leaves Points unchanged. The column name is not checked against the table, so an
				// unknown name throws here.
				if ( this.Data.DataSource != null && 
					this.Data.ValueColumn != null && 
					this.Data.DataSource is DataTable )
				{
					DataTable dataTable = (DataTable)this.Data.DataSource;

					// Points are appended, never cleared, so existing entries are kept and are not
					// removed in this method.
					for ( int i=0; i <  dataTable.Rows.Count; i++ )
					{
						// Allocated before the RowState check; rows marked Deleted are skipped and
						// their point is discarded.
						NumericDataPoint point = new NumericDataPoint();
						if ( dataTable.Rows[i].RowState != DataRowState.Deleted )
						{
							object pointNumericVal = dataTable.Rows[i][ this.Data.ValueColumn ];
							string label = "";
							// A non-null label column must exist in the table, or the indexer
							// throws, because, unlike in NumericTimeSeries, no Contains check is
							// made.
							if ( this.Data.LabelColumn != null )
							{
								label = dataTable.Rows[i][ this.Data.LabelColumn ].ToString();
							}
							// A null, DBNull or SQL null value marks the point as Empty instead of
							// dropping it, so the row count and the point count still match.
							point.Empty =
								( pointNumericVal is System.DBNull ||
								pointNumericVal == null ||
								( pointNumericVal is System.Data.SqlTypes.INullable 
									&& ( ( System.Data.SqlTypes.INullable )pointNumericVal ).IsNull ) );
							point.Label = label;
							double d = 0;
							// A null value would throw here, before Empty is used. Text that
							// cannot be parsed leaves d at 0, for example DBNull gives "" and so
							// 0. Passing null uses the current culture, so a value of "1,5" can
							// parse differently on different machines.
							double.TryParse( pointNumericVal.ToString() , NumberStyles.Any, null, out d );
							point.Value = d;
							// Marks the point as coming from the data source rather than having
							// been added by hand.
							point.DataBound = true;

							Points.Add( point );
						}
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
		/// <param name="valueColumn">Column name to bind to the Value property.</param>
		/// <param name="labelColumn">Column name to bind to the Label property.</param>
		public void DataBind( DataTable dataTable, string valueColumn, string labelColumn)
		{
			// The three settings are written before DataBind so that the reload reads the new
			// columns. Passing null for labelColumn clears the label binding.
			this.Data.DataSource = dataTable;
			this.Data.ValueColumn = valueColumn;
			this.Data.LabelColumn = labelColumn;
		
			this.DataBind();
		}

		/// <summary>
		/// Initializes the series from the specified data table.  
		/// </summary>
		/// <param name="dataTable">DataTable whose data will be used for this series.</param>
		/// <param name="valueColumn">Column name to bind to the Value property.</param>
		public void DataBind( DataTable dataTable, string valueColumn)
		{
			// Leaves LabelColumn as it was, so a label column bound earlier still applies to this
			// table.
			this.Data.DataSource = dataTable;
			this.Data.ValueColumn = valueColumn;
		
			this.DataBind();
		}			
            
		/// <summary>
		/// Initializes the series from the specified DataTable in the DataSet.
		/// </summary>
		/// <param name="dataSet">DataSet whose data will be used for this series.</param>
		/// <param name="tableIndex">Index of the DataTable in the DataSet to use to initialize the data for this series.</param>
		/// <param name="valueColumn">Column name to bind to the Value property.</param>
		/// <param name="labelColumn">Column name to bind to the Label property.</param>
		public void DataBind( DataSet dataSet, int tableIndex, string valueColumn, string labelColumn)
		{
			// The null check guards only the DataSet; an out-of-range tableIndex still throws from
			// the Tables indexer.
			if ( dataSet == null )
			{
				throw new ArgumentNullException( "dataSet" );	
			}
			this.Data.DataSource = dataSet.Tables[ tableIndex ];
			this.Data.ValueColumn = valueColumn;
			this.Data.LabelColumn = labelColumn;
			this.DataBind();
		}

		/// <summary>
		/// Initializes the series from the specified DataTable in the DataSet.
		/// </summary>
		/// <param name="dataSet">DataSet whose data will be used for this series.</param>
		/// <param name="tableIndex">Index of the DataTable in the DataSet to use to initialize the data for this series.</param>
		/// <param name="valueColumn">Column name to bind to the Value property.</param>
		public void DataBind( DataSet dataSet, int tableIndex, string valueColumn)
		{
			// The same check as in the four-argument overload; here LabelColumn is left as it was.
			if ( dataSet == null )
			{
				throw new ArgumentNullException( "dataSet" );	
			}
			
			this.Data.DataSource = dataSet.Tables[ tableIndex ];
			this.Data.ValueColumn = valueColumn;
			this.DataBind();
		}

		#endregion DataBind
	}
}
