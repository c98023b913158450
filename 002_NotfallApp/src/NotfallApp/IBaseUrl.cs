/*
 * Abstracts getting a base URL string through a single Get method.
 */
namespace NotfallApp
{
	public interface IBaseUrl
	{
		string Get();
	}


}
