// Stand-in for XLabs.Serialization.IJsonSerializer (XLabs.Serialization) and
// XLabs.Serialization.JsonNET.JsonSerializer (XLabs.Serialization.JSON), handing on to Newtonsoft.Json.
using System;

namespace XLabs.Serialization
{
	public interface IJsonSerializer
	{
		string Serialize<T>(T obj);
	}
}

namespace XLabs.Serialization.JsonNET
{
	public class JsonSerializer : IJsonSerializer
	{
		public string Serialize<T>(T obj)
		{
			return Newtonsoft.Json.JsonConvert.SerializeObject(obj);
		}
	}
}
