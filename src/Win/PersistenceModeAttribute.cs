using System;

namespace Infragistics.Win.UltraWinChart
{
	/// <summary>
	/// Says how a property is persisted in the markup of the chart.
	/// </summary>
	[AttributeUsage( AttributeTargets.All )]
	public class PersistenceModeAttribute : Attribute
	{
		#region Constructor
		/// <summary>
		/// Initializes a new PersistenceModeAttribute.
		/// </summary>
		/// <param name="mode">How the property is persisted.</param>
		public PersistenceModeAttribute( PersistenceMode mode )
		{
		}
		#endregion Constructor
	}
}
