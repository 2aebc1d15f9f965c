/*
 * Uses xUnit to check the same attribute setup: the assembly marker is returned when asking for
 * CustomAssemblyAttribute, Sales is the only measure group, and a dimension name reads the same
 * through DimensionName and INamed.Name whether it was set by constructor or by named argument.
 */
using System.Linq;
using System.Reflection;
using ElvaFen.SsasEntityFrameworkProvider.Attributes;
using Xunit;

[assembly: ModelAssembly]

namespace ElvaFen.SsasEntityFrameworkProvider.Attributes.Tests
{
	[MeasureGroup]
	public class Sales
	{
		[DimensionProperty( "Sold To Location" )]
		public string Location { get; set; }

		[DimensionProperty( DimensionName = "Product.Category.Name" )]
		public string Category { get; set; }
	}

	public class AttributesTests
	{
		[Fact]
		public void ModelAssemblyIsFoundAsCustomAssembly()
		{
			var found = typeof( Sales ).Assembly.GetCustomAttributes<CustomAssemblyAttribute>();
			// Assert.Single fails on zero or several matches, and IsType needs the exact
			// ModelAssemblyAttribute type, not a subclass.
			Assert.IsType<ModelAssemblyAttribute>( Assert.Single( found ) );
		}

		[Fact]
		public void MeasureGroupMarksItsClass()
		{
			var marked = typeof( Sales ).Assembly.GetTypes().Where( t => t.IsDefined( typeof( MeasureGroupAttribute ) ) );
			Assert.Equal( typeof( Sales ), Assert.Single( marked ) );
		}

		[Fact]
		public void DimensionPropertyGivesItsNameBothWays()
		{
			var byConstructor = typeof( Sales ).GetProperty( nameof( Sales.Location ) ).GetCustomAttribute<DimensionPropertyAttribute>();
			var byNamedArgument = typeof( Sales ).GetProperty( nameof( Sales.Category ) ).GetCustomAttribute<DimensionPropertyAttribute>();
			Assert.Equal( "Sold To Location", byConstructor.DimensionName );
			Assert.Equal( "Product.Category.Name", byNamedArgument.DimensionName );
			// The cast to INamed checks that the interface's Name returns the same value as
			// DimensionName.
			Assert.Equal( byConstructor.DimensionName, ( (INamed)byConstructor ).Name );
			Assert.Equal( byNamedArgument.DimensionName, ( (INamed)byNamedArgument ).Name );
		}
	}
}
