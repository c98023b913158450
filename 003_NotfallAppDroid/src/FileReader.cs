/*
 * Gives shared code access to Android app files: it reads bundled asset files as text and turns
 * drawable resources into PNG data URIs that can be embedded in web content. GetLocalImageURL
 * hands its argument back unchanged.
 */
using System;
using System.IO;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

[assembly: Xamarin.Forms.Dependency(typeof(NotfallApp.Droid.FileReader))]

namespace NotfallApp.Droid
{
    public partial class FileReader : IFileReader
    {
        /// <summary>
        /// The name is a path relative to the assets folder; the using block disposes the reader
        /// and with it the asset stream.
        /// </summary>
        public string ReadFile(string fileName)
        {
            string content;
            using (var streamReader = new StreamReader(Xamarin.Forms.Forms.Context.Assets.Open(fileName)))
            {
                content = streamReader.ReadToEnd();
            }
            return content;
        }

        public string GetImageURL(string imageId)
        {
            // Android resource names are lower case, so the id is lowered first, e.g. "Logo" looks
            // up the drawable "logo".
            int resourceID = Android.App.Application.Context.Resources.GetIdentifier(imageId.ToLower(), "drawable", Android.App.Application.Context.PackageName);
            Bitmap bitmap = Android.Graphics.BitmapFactory.DecodeResource(Android.App.Application.Context.Resources, resourceID);
            MemoryStream ms = new MemoryStream();
            bitmap.Compress(Bitmap.CompressFormat.Png, 100, ms);
            String BitMapString = Android.Util.Base64.EncodeToString(ms.ToArray(), Base64Flags.Default);
            // Example result: "data:image/png;base64," followed by the Base64 text of the PNG
            // bytes.
            return "data:image/png;base64," + BitMapString;
        }

        public string GetLocalImageURL(string imageId)
        {
            return imageId;
        }
    }
}
