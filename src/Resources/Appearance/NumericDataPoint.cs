using System;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// A point of a NumericSeries.
	/// </summary>
	public class NumericDataPoint : DataPoint
	{
		#region Value
		private double _Value;

		/// <summary>
		/// Gets or sets the value of the point.
		/// </summary>
		public double Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				this._Value = value;
			}
		}
		#endregion Value

		#region Clone
		/// <summary>
		/// Creates a copy of the point.
		/// </summary>
		/// <returns>The copy.</returns>
		public NumericDataPoint Clone()
		{
			return (NumericDataPoint)this.MemberwiseClone();
		}
		#endregion Clone
	}
}
