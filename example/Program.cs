using System;
using System.Data;
using Infragistics.UltraChart.Resources.Appearance;

namespace Example
{
	/// <summary>
	/// Binds a NumericSeries and a NumericTimeSeries to one table and prints their points.
	/// </summary>
	public class Program
	{
		#region Main
		/// <summary>
		/// Prints a line a row: label, value, time, and Empty where the value is DBNull.
		/// </summary>
		public static void Main()
		{
			DataTable table = new DataTable();
			table.Columns.Add( "Month", typeof( string ) );
			table.Columns.Add( "Sales", typeof( double ) );
			table.Columns.Add( "Date", typeof( DateTime ) );
			table.Rows.Add( new object[] { "Jan", 120.5, new DateTime( 2026, 1, 1 ) } );
			table.Rows.Add( new object[] { "Feb", DBNull.Value, new DateTime( 2026, 2, 1 ) } );
			table.Rows.Add( new object[] { "Mar", 98.0, new DateTime( 2026, 3, 1 ) } );

			NumericSeries numeric = new NumericSeries();
			numeric.DataBind( table, "Sales", "Month" );
			NumericTimeSeries timed = new NumericTimeSeries();
			timed.DataBind( table, "Date", "Sales", "Month" );

			for ( int i = 0; i < table.Rows.Count; i++ )
			{
				NumericDataPoint point = (NumericDataPoint)numeric.ProvidePoints()[i];
				NumericTimeDataPoint timePoint = (NumericTimeDataPoint)timed.ProvidePoints()[i];
				Console.WriteLine( "{0}\t{1}\t{2:yyyy-MM-dd}\t{3}", point.Label, point.Value, timePoint.TimeValue, point.Empty ? "Empty" : "" );
			}
		}
		#endregion Main
	}
}
