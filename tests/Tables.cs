using System;
using System.Data;

namespace ChartSeries.Tests
{
	/// <summary>
	/// The table that the tests bind to.
	/// </summary>
	internal static class Tables
	{
		#region Sales
		/// <summary>
		/// A table of three rows with the columns Label, Value and Time; the value of the second
		/// row is DBNull. Its changes are accepted, so that a row can be marked Deleted.
		/// </summary>
		public static DataTable Sales()
		{
			DataTable table = new DataTable( "Sales" );
			table.Columns.Add( "Label", typeof( string ) );
			table.Columns.Add( "Value", typeof( double ) );
			table.Columns.Add( "Time", typeof( DateTime ) );
			table.Rows.Add( new object[] { "Jan", 1.5, new DateTime( 2026, 1, 1 ) } );
			table.Rows.Add( new object[] { "Feb", DBNull.Value, new DateTime( 2026, 2, 1 ) } );
			table.Rows.Add( new object[] { "Mar", 3.0, new DateTime( 2026, 3, 1 ) } );
			table.AcceptChanges();
			return table;
		}
		#endregion Sales
	}
}
