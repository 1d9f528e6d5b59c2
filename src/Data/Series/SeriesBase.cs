using System;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// The abstract base of the series: what a series is called, whether it is shown, its paint
	/// elements, and the binding step that the series build on.
	/// </summary>
	public abstract class SeriesBase : ISeries
	{
		#region Constructor
		/// <summary>
		/// Initializes a new SeriesBase.
		/// </summary>
		/// <param name="chartComponent">The chart that owns the series, or null.</param>
		protected SeriesBase( IChartComponent chartComponent )
		{
			this._ChartComponent = chartComponent;
		}
		#endregion Constructor

		#region ChartComponent
		private IChartComponent _ChartComponent;

		/// <summary>
		/// Gets the chart that owns the series.
		/// </summary>
		public IChartComponent ChartComponent
		{
			get
			{
				return this._ChartComponent;
			}
		}
		#endregion ChartComponent

		#region Key
		private string _Key;

		/// <summary>
		/// Gets or sets the key that names the series in a collection.
		/// </summary>
		public string Key
		{
			get
			{
				return this._Key;
			}
			set
			{
				this._Key = value;
			}
		}
		#endregion Key

		#region Label
		private string _Label;

		/// <summary>
		/// Gets or sets the label of the series.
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

		#region Visible
		private bool _Visible = true;

		/// <summary>
		/// Gets or sets whether the series is shown.
		/// </summary>
		public bool Visible
		{
			get
			{
				return this._Visible;
			}
			set
			{
				this._Visible = value;
			}
		}
		#endregion Visible

		#region PEs
		private PaintElementCollection _PEs = new PaintElementCollection();

		/// <summary>
		/// Gets the paint elements of the series.
		/// </summary>
		public PaintElementCollection PEs
		{
			get
			{
				return this._PEs;
			}
		}

		/// <summary>
		/// Replaces the paint elements of the series.
		/// </summary>
		/// <param name="pes">The new paint elements.</param>
		protected void SetPEs( PaintElementCollection pes )
		{
			this._PEs = pes;
		}
		#endregion PEs

		#region Abstract Members
		/// <summary>
		/// Gets the data appearance of the series.
		/// </summary>
		protected abstract SeriesDataAppearance GetDataAppearance();

		/// <summary>
		/// Gets the points of the series.
		/// </summary>
		public abstract IProvideDataPoints ProvidePoints();

		/// <summary>
		/// Creates a copy of the series.
		/// </summary>
		protected abstract ISeries OnClone();
		#endregion Abstract Members

		#region ISeries Members
		/// <summary>
		/// Creates a copy of the series.
		/// </summary>
		ISeries ISeries.Clone()
		{
			return this.OnClone();
		}
		#endregion ISeries Members

		#region DataBind
		/// <summary>
		/// Loads the points of the series from its data source.
		/// </summary>
		public void DataBind()
		{
			this.InitializeData();
		}

		/// <summary>
		/// Removes the points that an earlier bind added and keeps those added by hand, so that the
		/// series load their rows anew on each bind.
		/// </summary>
		protected virtual void InitializeData()
		{
			IProvideDataPoints points = this.ProvidePoints();
			for ( int i = points.Count - 1; i >= 0; i-- )
			{
				if ( ( (DataPoint)points[i] ).DataBound )
				{
					points.RemoveAt( i );
				}
			}
		}
		#endregion DataBind
	}
}
