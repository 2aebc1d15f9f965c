using System;

namespace ElvaFen.SsasEntityFrameworkProvider.Attributes
{
	/// <summary>
	/// Indicates that the type is the EntityType (class) representation of the measure group.
	/// Only one class in an assembly should declare this attribute.
	/// </summary>
	[AttributeUsage( AttributeTargets.Class )]
	public sealed class MeasureGroupAttribute : Attribute
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="MeasureGroupAttribute"/> class.
		/// </summary>
		public MeasureGroupAttribute()
		{}
	}
}
