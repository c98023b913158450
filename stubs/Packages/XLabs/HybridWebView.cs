// Stand-in for XLabs.Forms.Controls.HybridWebView (XLabs.Forms package): a View holding a web source,
// the callbacks JavaScript may call (Native(action,data)) and the JavaScript calls made on it, for its host.
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using XLabs.Serialization;

namespace XLabs.Forms.Controls
{
	public class HybridWebView : View
	{
		public static readonly BindableProperty SourceProperty = BindableProperty.Create("Source", typeof(WebViewSource), typeof(HybridWebView), null);

		readonly Dictionary<string, Action<string>> _callbacks = new Dictionary<string, Action<string>>();
		readonly IJsonSerializer _jsonSerializer;

		/// <summary>JavaScript calls made on this view, oldest first, e.g. addPin("1","icon.png","6.9","50.9").</summary>
		public readonly List<string> JsCalls = new List<string>();

		public EventHandler LoadFinished;

		public HybridWebView() : this(new XLabs.Serialization.JsonNET.JsonSerializer())
		{
		}

		public HybridWebView(IJsonSerializer jsonSerializer)
		{
			_jsonSerializer = jsonSerializer;
		}

		public WebViewSource Source
		{
			get { return (WebViewSource)GetValue(SourceProperty); }
			set { SetValue(SourceProperty, value); }
		}

		public void RegisterCallback(string name, Action<string> action)
		{
			_callbacks[name] = action;
		}

		public void CallJsFunction(string funcName, params object[] parameters)
		{
			var script = funcName + "(" + string.Join(",", parameters.Select(p => _jsonSerializer.Serialize(p))) + ")";
			JsCalls.Add(script);
		}

		/// <summary>What the page's Native(name, data) does: runs the callback registered under name; false if none is.</summary>
		public bool InvokeCallback(string name, string data)
		{
			Action<string> action;
			if (!_callbacks.TryGetValue(name, out action))
				return false;
			action(data);
			return true;
		}

		public void OnLoadFinished()
		{
			if (LoadFinished != null)
				LoadFinished(this, EventArgs.Empty);
		}

		public void Cleanup()
		{
			_callbacks.Clear();
		}
	}
}
