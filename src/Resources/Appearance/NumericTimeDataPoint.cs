using System;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// A point of a NumericTimeSeries: a value at a time.
	/// </summary>
	public class NumericTimeDataPoint : DataPoint
	{
		#region NumericValue
		private double _NumericValue;

		/// <summary>
		/// Gets or sets the value of the point.
		/// </summary>
		public double NumericValue
		{
			get
			{
				return this._NumericValue;
			}
			set
			{
				this._NumericValue = value;
			}
		}
		#endregion NumericValue

		#region TimeValue
		private DateTime _TimeValue;

		/// <summary>
		/// Gets or sets the time of the point.
		/// </summary>
		public DateTime TimeValue
		{
			get
			{
				return this._TimeValue;
			}
			set
			{
				this._TimeValue = value;
			}
		}
		#endregion TimeValue

		#region Clone
		/// <summary>
		/// Creates a copy of the point.
		/// </summary>
		/// <returns>The copy.</returns>
		public NumericTimeDataPoint Clone()
		{
			return (NumericTimeDataPoint)this.MemberwiseClone();
		}
		#endregion Clone
	}
}
