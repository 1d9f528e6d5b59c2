using System;

namespace Infragistics.UltraChart.Data
{
	/// <summary>
	/// Helpers for reading the values of a data source.
	/// </summary>
	public static class Util
	{
		#region DateTimeFromObject
		/// <summary>
		/// Gets the DateTime held in a table cell.
		/// </summary>
		/// <param name="value">The value of the cell.</param>
		/// <returns>DateTime.MinValue for DBNull, else the value converted to a DateTime.</returns>
		public static DateTime DateTimeFromObject( object value )
		{
			if ( value is DBNull )
			{
				return DateTime.MinValue;
			}
			return Convert.ToDateTime( value );
		}
		#endregion DateTimeFromObject
	}
}
