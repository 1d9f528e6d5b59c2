using System;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// The abstract base of the data points: what they share beside their values.
	/// </summary>
	public abstract class DataPoint
	{
		#region Label
		private string _Label;

		/// <summary>
		/// Gets or sets the label of the point.
		/// </summary>
		public string Label
		{
			get
			{
				return this._Label;
			}
			set
			{
				this._Label = value;
			}
		}
		#endregion Label

		#region Empty
		private bool _Empty;

		/// <summary>
		/// Gets or sets whether the point has no value.
		/// </summary>
		public bool Empty
		{
			get
			{
				return this._Empty;
			}
			set
			{
				this._Empty = value;
			}
		}
		#endregion Empty

		#region DataBound
		private bool _DataBound;

		/// <summary>
		/// Gets or sets whether the point was loaded from a data source rather than added by hand.
		/// </summary>
		public bool DataBound
		{
			get
			{
				return this._DataBound;
			}
			set
			{
				this._DataBound = value;
			}
		}
		#endregion DataBound
	}
}
