namespace AndroidLibrary
{
	/// <summary>
	/// The library's resource class, which an Android build generates in the root namespace; the
	/// library has no resources.
	/// </summary>
	public partial class Resource
	{
	}
}
