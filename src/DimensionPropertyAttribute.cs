using System;

namespace ElvaFen.SsasEntityFrameworkProvider.Attributes
{
	/// <summary>
	/// Indicates that a property on a type is mapped to a dimension hierarchy.
	/// </summary>
	/// <remarks>
	/// Typical format for a hierarchy is &lt;DimensionName&gt; or &lt;DimensionName&gt;.&lt;AttributeHierarchy&gt;.&lt;AttributeNameForMemberName&gt;
	/// </remarks>
	/// <example>
	/// Example: [DimensionProperty( "Sold To Location" )]
	/// </example>
	[AttributeUsage( AttributeTargets.Property)]
	public sealed class DimensionPropertyAttribute : Attribute, INamed
	{
		/// <summary>
		/// Left null when the parameterless constructor is used and no named argument sets
		/// DimensionName; nothing here checks for null or empty.
		/// </summary>
		private string _dimensionName;

		/// <summary>
		/// Explicit implementation, so Name is reachable only through an INamed reference; callers
		/// reading the attribute directly use DimensionName, and both return the same value.
		/// </summary>
		string INamed.Name
		{
			get
			{
				return DimensionName;
			}
		}

		/// <summary>
		/// Identifies the name of the dimension hierarchy that is mapped to a
		/// property on a data type.  Note that the hierarchy is identified by name
		/// and the name need not match the name of the property that calls it out.
		/// </summary>
		public string DimensionName
		{
			get { return _dimensionName; }
			set { _dimensionName = value; }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DimensionPropertyAttribute"/> class.
		/// </summary>
		public DimensionPropertyAttribute()
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="DimensionPropertyAttribute"/> class.
		/// </summary>
		/// <param name="dimensionName">Name of the dimension.</param>
		public DimensionPropertyAttribute( string dimensionName )
			: this()
		{
			// Stored as given, with no trimming or validation of the dotted hierarchy format.
			this.DimensionName = dimensionName;
		}
	}
}
