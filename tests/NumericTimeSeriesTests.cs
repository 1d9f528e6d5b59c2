using System;
using System.Data;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Resources.Appearance;
using Xunit;

namespace ChartSeries.Tests
{
	/// <summary>
	/// NumericTimeSeries: points by hand, DataBind and Clone.
	/// </summary>
	public class NumericTimeSeriesTests
	{
		#region Helpers
		private static NumericTimeDataPoint Point( NumericTimeSeries series, int index )
		{
			return (NumericTimeDataPoint)series.ProvidePoints()[index];
		}
		#endregion Helpers

		#region Points, Binding and Copies
		/// <summary>
		/// The points added by hand are what the series hands the chart.
		/// </summary>
		[Fact]
		public void PointsAddedByHandAreProvided()
		{
			NumericTimeSeries series = new NumericTimeSeries();
			NumericTimeDataPoint point = new NumericTimeDataPoint();
			series.Points.Add( point );

			Assert.Same( point, Assert.Single( series.ProvidePoints() ) );
		}

		/// <summary>
		/// DataBind loads one point a row, with its value, time and label, DBNull as an Empty point.
		/// </summary>
		[Fact]
		public void DataBindLoadsValueTimeAndLabel()
		{
			NumericTimeSeries series = new NumericTimeSeries();
			series.DataBind( Tables.Sales(), "Time", "Value", "Label" );

			Assert.Equal( 3, series.ProvidePoints().Count );
			Assert.Equal( "Jan", Point( series, 0 ).Label );
			Assert.Equal( 1.5, Point( series, 0 ).NumericValue );
			Assert.Equal( new DateTime( 2026, 1, 1 ), Point( series, 0 ).TimeValue );
			Assert.True( Point( series, 0 ).DataBound );
			Assert.True( Point( series, 1 ).Empty );
			Assert.Equal( new DateTime( 2026, 2, 1 ), Point( series, 1 ).TimeValue );
		}

		/// <summary>
		/// A copy has its own copies of the points and binding, and the same settings.
		/// </summary>
		[Fact]
		public void CloneCopiesPoints()
		{
			NumericTimeSeries series = new NumericTimeSeries();
			series.DataBind( Tables.Sales(), "Time", "Value", "Label" );
			series.Key = "k";

			NumericTimeSeries copy = (NumericTimeSeries)( (ISeries)series ).Clone();

			Assert.Equal( "k", copy.Key );
			Assert.True( copy.Visible );
			Assert.Equal( "Value", copy.Data.ValueColumn );
			copy.Data.ValueColumn = "Label";
			Assert.Equal( "Value", series.Data.ValueColumn );
			Assert.NotSame( series.PEs, copy.PEs );
			Assert.Equal( 3, copy.ProvidePoints().Count );
			Assert.NotSame( Point( series, 2 ), Point( copy, 2 ) );
			Assert.Equal( new DateTime( 2026, 3, 1 ), Point( copy, 2 ).TimeValue );
		}
		#endregion Points, Binding and Copies

		#region Binding Rules
		/// <summary>
		/// A second DataBind reloads the rows, keeps the points added by hand and skips a row
		/// marked Deleted.
		/// </summary>
		[Fact]
		public void RebindKeepsPointsAddedByHandAndSkipsDeletedRows()
		{
			NumericTimeSeries series = new NumericTimeSeries();
			NumericTimeDataPoint point = new NumericTimeDataPoint();
			series.Points.Add( point );
			DataTable table = Tables.Sales();
			series.DataBind( table, "Time", "Value", "Label" );

			table.Rows[2].Delete();
			series.DataBind( table, "Time", "Value" );

			Assert.Equal( 3, series.ProvidePoints().Count );
			Assert.Same( point, series.ProvidePoints()[0] );
			Assert.Equal( "Feb", Point( series, 2 ).Label );
		}

		/// <summary>
		/// The DataSet overloads bind the table at the index.
		/// </summary>
		[Fact]
		public void DataSetOverloadsTakeTheTableAtTheIndex()
		{
			DataSet dataSet = new DataSet();
			dataSet.Tables.Add( new DataTable( "Other" ) );
			dataSet.Tables.Add( Tables.Sales() );
			NumericTimeSeries series = new NumericTimeSeries();

			series.DataBind( dataSet, 1, "Time", "Value", "Label" );
			Assert.Same( dataSet.Tables[1], series.Data.DataSource );
			Assert.Equal( "Mar", Point( series, 2 ).Label );

			series.DataBind( dataSet, 1, "Time", "Value" );
			Assert.Equal( 3, series.ProvidePoints().Count );
		}

		/// <summary>
		/// A label column that the table lacks gives empty labels.
		/// </summary>
		[Fact]
		public void MissingLabelColumnGivesEmptyLabels()
		{
			NumericTimeSeries series = new NumericTimeSeries();
			series.DataBind( Tables.Sales(), "Time", "Value", "NoSuchColumn" );

			Assert.Equal( 3, series.ProvidePoints().Count );
			Assert.Equal( "", Point( series, 0 ).Label );
		}
		#endregion Binding Rules
	}
}
