using System;

namespace ElvaFen.SsasEntityFrameworkProvider.Attributes
{
	/// <summary>
	/// 	Identifies the model assembly which is where to find metadata about mapping, etc.
	/// </summary>
	/// <seealso cref="CustomAssemblyAttribute" />
	[AttributeUsage( AttributeTargets.Assembly )]
	public sealed class ModelAssemblyAttribute : CustomAssemblyAttribute
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ModelAssemblyAttribute"/> class.
		/// </summary>
		public ModelAssemblyAttribute()
		{}
	}
}
