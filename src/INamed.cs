namespace ElvaFen.SsasEntityFrameworkProvider.Attributes
{
	/// <summary>
	/// Supports the MemberName attribute which need to know which property of which
	/// attribute class to pull the name from.
	/// </summary>
	public interface INamed
	{
		/// <summary>
		/// Gets the name of the object.
		/// </summary>
		string Name { get;}
	}
}
