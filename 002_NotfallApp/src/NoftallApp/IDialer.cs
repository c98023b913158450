/*
 * Abstracts dialing a number, with a title, returning a bool.
 */
namespace NoftallApp
{
	public interface IDialer
	{
		bool Dial(string Number, string Title);
	}
}
