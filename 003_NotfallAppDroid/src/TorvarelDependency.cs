using System;
using System.Collections.Generic;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(NotfallApp.Droid.TorvarelDependency))]
namespace NotfallApp.Droid
{
    /// <summary>
    ///     Implementation of the ITorvarelDependency DependencyService
    /// </summary>
    public class TorvarelDependency : NoftallApp.ITorvarelDependency
    {
        public void test()
        {
        }

        /// <summary>
        /// Copies the string values into an object-valued dictionary, because the Torvarel call
        /// takes Dictionary&lt;string, object&gt;. A null dataSources throws here.
        /// </summary>
        public void trackView(string Title, Dictionary<string, string> dataSources)
        {
            var newDataSources = new Dictionary<string, object>();
            foreach (var source in dataSources.Keys)
            {
                newDataSources.Add(source, dataSources.GetOrDefault(source));
            }
            // The "uniqueInstanceID" is a must be the same as the Singleton instance of Torvarel in the Android MainActivity class
            Com.Torvarel.Library.Torvarel.GetInstance("uniqueInstanceID").TrackView(Title, newDataSources);
        }

        /// <summary>
        /// Same copy as trackView; the instance id must match the one created in
        /// MainActivity.OnCreate or GetInstance finds no instance.
        /// </summary>
        public void trackEvent(string Title, Dictionary<string, string> dataSources)
        {
            var newDataSources = new Dictionary<string, object>();
            foreach (var source in dataSources.Keys)
            {
                newDataSources.Add(source, dataSources.GetOrDefault(source));
            }
            // The "uniqueInstanceID" is a must be the same as the Singleton instance of Torvarel in the Android MainActivity class
            Com.Torvarel.Library.Torvarel.GetInstance("uniqueInstanceID").TrackEvent(Title, newDataSources);
        }
    }

    /// <summary>
    /// Lets a managed value of any type be carried where a Java.Lang.Object is required.
    /// </summary>
    public class JavaObjectWrapper<T> : Java.Lang.Object
    {
        public T Obj { get; set; }
    }
}
