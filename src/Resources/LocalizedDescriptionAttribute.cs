using System;
using System.ComponentModel;

namespace Infragistics.UltraChart.Resources
{
	/// <summary>
	/// A description given by its resource key. The key is kept as it is given.
	/// </summary>
	[AttributeUsage( AttributeTargets.All )]
	public class LocalizedDescriptionAttribute : DescriptionAttribute
	{
		#region Constructor
		/// <summary>
		/// Initializes a new LocalizedDescriptionAttribute.
		/// </summary>
		/// <param name="key">The resource key of the description.</param>
		public LocalizedDescriptionAttribute( string key ) : base( key )
		{
		}
		#endregion Constructor
	}
}
