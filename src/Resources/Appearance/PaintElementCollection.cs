using System;
using System.Collections;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// The paint elements of a series.
	/// </summary>
	public class PaintElementCollection : CollectionBase
	{
		#region Clone
		/// <summary>
		/// Creates a new collection with the same elements.
		/// </summary>
		/// <returns>The new collection.</returns>
		public PaintElementCollection Clone()
		{
			PaintElementCollection pes = new PaintElementCollection();
			foreach ( object pe in this.List )
			{
				pes.List.Add( pe );
			}
			return pes;
		}
		#endregion Clone
	}
}
