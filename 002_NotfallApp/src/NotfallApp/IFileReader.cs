/*
 * Defines first-aid filter values and an abstraction for reading local files and resolving image
 * URLs.
 */
namespace NotfallApp
{
	public enum FirstAidFilter
	{
		Notfall, Wiederbelebung, Verletzungen
	}

	public interface IFileReader
	{
		string GetLocalFilePath();
		string ReadFile(string fileName);
		string GetImageURL(string imageId);
        string GetLocalImageURL(string imageId);
	}
}
