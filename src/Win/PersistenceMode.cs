using System;

namespace Infragistics.Win.UltraWinChart
{
	/// <summary>
	/// How a property is persisted in the markup of the chart.
	/// </summary>
	public enum PersistenceMode
	{
		/// <summary>
		/// The property is persisted as an attribute.
		/// </summary>
		Attribute,

		/// <summary>
		/// The property is persisted as a nested element.
		/// </summary>
		InnerProperty
	}
}
