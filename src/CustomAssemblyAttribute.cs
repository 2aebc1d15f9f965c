using System;

namespace ElvaFen.SsasEntityFrameworkProvider.Attributes
{
	/// <summary>
	/// Instructs the system to look for custom items in the assembly.
	/// </summary>
	[AttributeUsage( AttributeTargets.Assembly )]
	public class CustomAssemblyAttribute : Attribute
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CustomAssemblyAttribute"/> class.
		/// </summary>
		public CustomAssemblyAttribute()
		{}
	}
}
