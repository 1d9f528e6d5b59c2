using System;
using System.Collections;
using System.Data;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Resources.Appearance;
using Xunit;

namespace ChartSeries.Tests
{
	/// <summary>
	/// NumericSeries: points by hand, DataBind and Clone.
	/// </summary>
	public class NumericSeriesTests
	{
		#region Helpers
		private static NumericDataPoint Point( NumericSeries series, int index )
		{
			return (NumericDataPoint)series.ProvidePoints()[index];
		}
		#endregion Helpers

		#region Points, Binding and Copies
		/// <summary>
		/// The points added by hand are what the series hands the chart.
		/// </summary>
		[Fact]
		public void PointsAddedByHandAreProvided()
		{
			NumericSeries series = new NumericSeries();
			NumericDataPoint point = new NumericDataPoint();
			point.Value = 4;
			series.Points.Add( point );

			Assert.Same( point, Assert.Single( series.ProvidePoints() ) );
		}

		/// <summary>
		/// DataBind loads one point a row, with its value and label, DBNull as an Empty point.
		/// </summary>
		[Fact]
		public void DataBindLoadsOnePointPerRow()
		{
			NumericSeries series = new NumericSeries();
			series.DataBind( Tables.Sales(), "Value", "Label" );

			Assert.Equal( 3, series.ProvidePoints().Count );
			Assert.Equal( "Jan", Point( series, 0 ).Label );
			Assert.Equal( 1.5, Point( series, 0 ).Value );
			Assert.False( Point( series, 0 ).Empty );
			Assert.True( Point( series, 0 ).DataBound );
			Assert.True( Point( series, 1 ).Empty );
			Assert.Equal( 0, Point( series, 1 ).Value );
			Assert.Equal( 3.0, Point( series, 2 ).Value );
		}

		/// <summary>
		/// A copy has its own copies of the points, paint elements and binding, and the same settings.
		/// </summary>
		[Fact]
		public void CloneCopiesPointsAndPaintElements()
		{
			NumericSeries series = new NumericSeries();
			series.DataBind( Tables.Sales(), "Value", "Label" );
			series.Key = "k";
			series.Label = "Sales";
			series.Visible = false;
			object pe = new object();
			( (IList)series.PEs ).Add( pe );

			NumericSeries copy = (NumericSeries)( (ISeries)series ).Clone();

			Assert.Equal( "k", copy.Key );
			Assert.Equal( "Sales", copy.Label );
			Assert.False( copy.Visible );
			Assert.Equal( "Value", copy.Data.ValueColumn );
			copy.Data.ValueColumn = "Label";
			Assert.Equal( "Value", series.Data.ValueColumn );
			Assert.NotSame( series.PEs, copy.PEs );
			Assert.Same( pe, ( (IList)copy.PEs )[0] );
			Assert.Equal( 3, copy.ProvidePoints().Count );
			Assert.NotSame( Point( series, 0 ), Point( copy, 0 ) );
			Assert.Equal( 1.5, Point( copy, 0 ).Value );
			Assert.True( Point( copy, 1 ).Empty );
		}
		#endregion Points, Binding and Copies

		#region Binding Rules
		/// <summary>
		/// A second DataBind reloads the rows and keeps the points added by hand.
		/// </summary>
		[Fact]
		public void RebindReloadsAndKeepsPointsAddedByHand()
		{
			NumericSeries series = new NumericSeries();
			NumericDataPoint point = new NumericDataPoint();
			series.Points.Add( point );
			DataTable table = Tables.Sales();

			series.DataBind( table, "Value", "Label" );
			series.DataBind( table, "Value" );

			Assert.Equal( 4, series.ProvidePoints().Count );
			Assert.Same( point, series.ProvidePoints()[0] );
			Assert.Equal( "Mar", Point( series, 3 ).Label );
		}

		/// <summary>
		/// A row marked Deleted adds no point.
		/// </summary>
		[Fact]
		public void DeletedRowAddsNoPoint()
		{
			DataTable table = Tables.Sales();
			table.Rows[0].Delete();
			NumericSeries series = new NumericSeries();
			series.DataBind( table, "Value", "Label" );

			Assert.Equal( 2, series.ProvidePoints().Count );
			Assert.Equal( "Feb", Point( series, 0 ).Label );
		}

		/// <summary>
		/// The DataSet overloads bind the table at the index; without a label column the earlier
		/// one still applies.
		/// </summary>
		[Fact]
		public void DataSetOverloadsTakeTheTableAtTheIndex()
		{
			DataSet dataSet = new DataSet();
			dataSet.Tables.Add( new DataTable( "Other" ) );
			dataSet.Tables.Add( Tables.Sales() );
			NumericSeries series = new NumericSeries();

			series.DataBind( dataSet, 1, "Value", "Label" );
			Assert.Same( dataSet.Tables[1], series.Data.DataSource );
			Assert.Equal( 3, series.ProvidePoints().Count );

			series.DataBind( dataSet, 1, "Value" );
			Assert.Equal( 3, series.ProvidePoints().Count );
			Assert.Equal( "Jan", Point( series, 0 ).Label );
		}

		/// <summary>
		/// A null DataSet throws ArgumentNullException from both DataSet overloads.
		/// </summary>
		[Fact]
		public void NullDataSetThrows()
		{
			NumericSeries series = new NumericSeries();

			Assert.Throws<ArgumentNullException>( delegate { series.DataBind( (DataSet)null, 0, "Value", "Label" ); } );
			Assert.Throws<ArgumentNullException>( delegate { series.DataBind( (DataSet)null, 0, "Value" ); } );
		}
		#endregion Binding Rules
	}
}
