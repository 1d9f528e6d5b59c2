using System;
using System.ComponentModel;
using System.Reflection;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Resources.Appearance;
using Xunit;

namespace ChartSeries.Tests
{
	/// <summary>
	/// The data appearances: the columns that a series binds by, and the designer's rules.
	/// </summary>
	public class DataAppearanceTests
	{
		#region Appearance Columns
		/// <summary>
		/// A series set up through its appearance, as the designer does, binds by its columns.
		/// </summary>
		[Fact]
		public void SeriesBindsByTheColumnsOfItsAppearance()
		{
			NumericSeries series = new NumericSeries();
			series.Data.DataSource = Tables.Sales();
			series.Data.ValueColumn = "Value";
			series.Data.LabelColumn = "Label";

			series.DataBind();

			Assert.Equal( 3, series.ProvidePoints().Count );
			Assert.Equal( "Mar", ( (NumericDataPoint)series.ProvidePoints()[2] ).Label );
		}

		/// <summary>
		/// The designer keeps a W, X, Y or Z column only when it is named, by its DefaultValue and
		/// by its ShouldSerialize method, which takes null as unset too; a reset empties it.
		/// </summary>
		[Fact]
		public void FourDimensionalColumnsSerializeWhenNamedAndResetToEmpty()
		{
			FourDimensionalNumericSeriesDataAppearance appearance = new FourDimensionalNumericSeriesDataAppearance();
			Type type = typeof( FourDimensionalNumericSeriesDataAppearance );
			string[] names = new string[] { "ValueWColumn", "ValueXColumn", "ValueYColumn", "ValueZColumn" };
			foreach ( string name in names )
			{
				PropertyDescriptor property = TypeDescriptor.GetProperties( appearance )[name];
				MethodInfo shouldSerialize = type.GetMethod( "ShouldSerialize" + name, BindingFlags.Instance | BindingFlags.NonPublic );
				Assert.False( property.ShouldSerializeValue( appearance ) );

				property.SetValue( appearance, null );
				Assert.False( (bool)shouldSerialize.Invoke( appearance, null ) );

				property.SetValue( appearance, "Sales" );
				Assert.True( property.ShouldSerializeValue( appearance ) );
				Assert.True( (bool)shouldSerialize.Invoke( appearance, null ) );

				type.GetMethod( "Reset" + name ).Invoke( appearance, null );
				Assert.Equal( "", property.GetValue( appearance ) );
				Assert.False( property.ShouldSerializeValue( appearance ) );
				Assert.False( (bool)shouldSerialize.Invoke( appearance, null ) );
			}
		}
		#endregion Appearance Columns
	}
}
