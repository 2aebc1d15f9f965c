/*
 * Reads this assembly's own attributes back by reflection and prints them: the assembly-level
 * marker, looked up as CustomAssemblyAttribute, then the measure-group class and the dimension
 * name each of its properties maps to.
 */
using System;
using System.Linq;
using System.Reflection;
using ElvaFen.SsasEntityFrameworkProvider.Attributes;

[assembly: ModelAssembly]

namespace ElvaFen.SsasEntityFrameworkProvider.Attributes.Example
{
	[MeasureGroup]
	public class Sales
	{
		[DimensionProperty( "Sold To Location" )]
		public string Location { get; set; }

		[DimensionProperty( DimensionName = "Product.Category.Name" )]
		public string Category { get; set; }
	}

	public static class Program
	{
		public static void Main()
		{
			var assembly = typeof( Program ).Assembly;
			Console.WriteLine( "Custom assembly: " + assembly.GetCustomAttribute<CustomAssemblyAttribute>().GetType().Name );
			// Single throws unless exactly one type in this assembly carries
			// MeasureGroupAttribute.
			var measureGroup = assembly.GetTypes().Single( t => t.IsDefined( typeof( MeasureGroupAttribute ) ) );
			Console.WriteLine( "Measure group: " + measureGroup.Name );
			foreach( var property in measureGroup.GetProperties() )
			{
				// Read through INamed, so the printed text is the attribute's Name; a property
				// without the attribute gives null and is skipped.
				INamed dimension = property.GetCustomAttribute<DimensionPropertyAttribute>();
				if( dimension != null )
					Console.WriteLine( "  " + property.Name + " -> " + dimension.Name );
			}
		}
	}
}
