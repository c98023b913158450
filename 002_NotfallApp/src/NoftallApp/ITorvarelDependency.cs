/*
 * Abstracts view and event tracking by title with string key-value data.
 */
using System.Collections.Generic;

namespace NoftallApp
{
	public interface ITorvarelDependency
	{
		void test();

		void trackView(string Title, Dictionary<string, string> dataSources);

		void trackEvent(string Title, Dictionary<string, string> dataSources);
	}
}
