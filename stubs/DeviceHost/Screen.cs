// Stand-in for the phone's display and touch: draws the app's current page as text, numbering what a
// finger can use, and acts on those numbers through Xamarin.Forms' own element controllers or the
// stand-in's native views (web views, radio groups, text fields). Drawing also does what showing does
// on a phone: list rows appear, and a loaded map page answers the script calls made on it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using XLabs.Forms.Controls;

namespace StandIn.DeviceHost
{
	class Screen
	{
		public class Target
		{
			public string Text;
			public Action Tap;
			public Action<string> Input;
			public Action Completed;

			public void Type (string text) => (Input ?? throw new ArgumentException ("not a text field: " + Text)) (text);
			public void Done () => (Completed ?? throw new ArgumentException ("not a text field: " + Text)) ();
		}

		class ListState { public int Offset; public readonly HashSet<object> Appeared = new HashSet<object> (); }
		class MapState { public WebViewSource Loaded; public int Answered; }

		/// <summary>
		/// A fixed count of rows per screen; a phone shows as many as the list's height fits.
		/// </summary>
		const int RowsShown = 12;
		readonly List<Target> targets = new List<Target> ();
		readonly List<Action> due = new List<Action> ();
		readonly ConditionalWeakTable<ListView, ListState> lists = new ConditionalWeakTable<ListView, ListState> ();
		readonly ConditionalWeakTable<HybridWebView, MapState> maps = new ConditionalWeakTable<HybridWebView, MapState> ();
		TabbedPage tabs;
		ListView scrollable;
		VisualElement focused;
		bool inert;

		public string Draw (Phone.Dialog dialog)
		{
			targets.Clear ();
			due.Clear ();
			tabs = null;
			scrollable = null;
			var main = Xamarin.Forms.Application.Current?.MainPage;
			if (main == null)
				return "(no page)\n";
			var chain = new List<Page> ();
			for (var page = main.Navigation.ModalStack.LastOrDefault () ?? main; page != null; page = (page as IPageContainer<Page>)?.CurrentPage) {
				chain.Add (page);
				tabs = page as TabbedPage ?? tabs;
			}
			var top = chain.Last ();
			var nav = chain.OfType<NavigationPage> ().LastOrDefault ();
			var sb = new StringBuilder ();
			sb.AppendLine ("== " + top.Title + (nav?.Navigation.NavigationStack.Count > 1 ? "   (back)" : "") + " ==");
			if (tabs != null)
				sb.AppendLine ("tabs: " + string.Join (" | ", tabs.Children.Select ((p, i) => (i + 1) + " " + p.Title + (p == tabs.CurrentPage ? "*" : ""))));
			if ((Forms.Context as Android.App.Activity)?.ActionBar.CustomView is Android.Views.View bar) {
				var logo = (Android.Widget.ImageView)bar.FindViewWithTag ("imageView");
				var title = (Android.Widget.TextView)bar.FindViewWithTag ("textView");
				sb.AppendLine ("action bar: " + (logo.Visibility == Android.Views.ViewStates.Visible ? "[" + logo.Drawable + "]" : title.Text));
			}
			var tools = chain.SelectMany (p => p.ToolbarItems).ToList ();
			if (tools.Count > 0)
				sb.AppendLine ("toolbar: " + string.Join ("  ", tools.Select (t => Mark (new Target { Tap = ((IMenuItemController)t).Activate }, t.Text ?? Image (t.IconImageSource)))));
			var parts = new List<string> ();
			Walk (top, parts);
			foreach (var part in parts)
				sb.AppendLine ("  " + Regex.Replace (part.Trim (), "\\s*\n\\s*", " / "));
			if (dialog != null)
				sb.Append (DrawDialog (dialog));
			return sb.ToString ();
		}

		public string DrawDialog (Phone.Dialog dialog)
		{
			return "!! " + dialog.Text + "\n" + string.Concat (dialog.Choices.Select ((c, i) => "   " + (i == 0 ? "yes / " : "") + "answer " + (i + 1) + ": " + c + "\n"))
				+ (dialog.Cancel != null ? "   no: " + dialog.Cancel + "\n" : "");
		}

		/// <summary>Draws and runs what became due by being shown; true if anything ran.</summary>
		public bool Settle ()
		{
			Draw (null);
			var run = due.ToList ();
			foreach (var action in run)
				action ();
			return run.Count > 0;
		}

		string Mark (Target target, string text) => Mark (target, () => text);

		/// <summary>Numbers the target before its text is drawn, so a row comes before the buttons inside it.</summary>
		string Mark (Target target, Func<string> text)
		{
			if (inert)
				return text ();
			targets.Add (target);
			var n = targets.Count;
			target.Text = text ();
			return "[" + n + "] " + target.Text;
		}

		string Inline (Action<List<string>> walk)
		{
			var inner = new List<string> ();
			walk (inner);
			return string.Join (" · ", inner.Where (s => !string.IsNullOrWhiteSpace (s)));
		}

		public Target Pick (string which)
		{
			if (int.TryParse (which, out var n) && n >= 1 && n <= targets.Count)
				return targets [n - 1];
			return targets.FirstOrDefault (t => string.Equals (t.Text.Trim ('[', ']', '_'), which, StringComparison.OrdinalIgnoreCase))
				?? targets.FirstOrDefault (t => which != null && t.Text.IndexOf (which, StringComparison.OrdinalIgnoreCase) >= 0)
				?? throw new ArgumentException ("nothing to tap: " + which);
		}

		public void SelectTab (int n)
		{
			if (tabs == null || n < 1 || n > tabs.Children.Count)
				throw new ArgumentException ("no such tab: " + n);
			tabs.CurrentPage = tabs.Children [n - 1];
		}

		public void Scroll ()
		{
			if (scrollable == null)
				throw new ArgumentException ("nothing to scroll");
			lists.GetOrCreateValue (scrollable).Offset += RowsShown;
		}

		static string Image (ImageSource source) => "(" + ((source as FileImageSource)?.File ?? "image") + ")";

		/// <summary>A label's text, _underlined_ when its native view paints it so.</summary>
		static string Text (Label label)
		{
			var text = label.FormattedText != null ? string.Concat (label.FormattedText.Spans.Select (s => s.Text)) : label.Text;
			var native = Native<Android.Widget.TextView> (label);
			return native != null && native.PaintFlags.HasFlag (Android.Graphics.PaintFlags.UnderlineText) && !string.IsNullOrEmpty (text) ? "_" + text + "_" : text;
		}

		void Walk (Element e, List<string> parts)
		{
			var visual = e as VisualElement;
			// Not drawn: hidden, transparent, or laid out at zero width or height (-1: not laid out at all).
			if (visual != null && (!visual.IsVisible || visual.Opacity <= 0 || visual.Width == 0 || visual.Height == 0))
				return;
			// An InputTransparent element (and what it holds, unless it does not cascade) is drawn but offers no target.
			if (visual != null && visual.InputTransparent && (visual as Layout)?.CascadeInputTransparent != false && !inert) {
				inert = true;
				Walk (e, parts);
				inert = false;
				return;
			}
			if (visual != null && Native<Android.Webkit.WebView> (visual) is Android.Webkit.WebView native) {
				Web (native.Url, native.Html, href => native.Click (native.Links.FirstOrDefault (l => l == href || l.EndsWith (href)) ?? href), parts);
				return;
			}
			if (visual != null && Native<Android.Widget.RadioGroup> (visual) is Android.Widget.RadioGroup radios) {
				parts.Add (string.Join ("  ", radios.Children.OfType<Android.Widget.CompoundButton> ().Select (b =>
					Mark (new Target { Tap = () => radios.Check (b.Id) }, b.Text + (b.Checked ? " (x)" : "")))));
				return;
			}
			var view = e as Xamarin.Forms.View;
			var taps = view?.GestureRecognizers.OfType<TapGestureRecognizer> ().ToList ();
			switch (e) {
			case ListView list:
				List (list, parts);
				return;
			case HybridWebView map:
				Map (map, parts);
				return;
			case Button button:
				parts.Add (Mark (new Target { Tap = () => { if (button.IsEnabled) ((IButtonController)button).SendClicked (); } },
					"[" + (string.IsNullOrEmpty (button.Text) ? Image (button.ImageSource) : button.Text) + "]"));
				return;
			case InputView input:
				parts.Add (Mark (new Target { Tap = () => Focus (input), Input = s => { Focus (input); input.Text = s; }, Completed = () => Complete (input) },
					"<" + input.Placeholder + ": " + input.Text + ">"));
				return;
			case Switch toggle:
				// Flips even when the switch is disabled; on a phone a disabled switch ignores
				// taps.
				parts.Add (Mark (new Target { Tap = () => toggle.IsToggled = !toggle.IsToggled }, "switch " + (toggle.IsToggled ? "on" : "off")));
				return;
			case WebView web:
				Web ((web.Source as UrlWebViewSource)?.Url ?? (web.Source as HtmlWebViewSource)?.BaseUrl, (web.Source as HtmlWebViewSource)?.Html, href => Navigate (web, href), parts);
				return;
			}
			if (taps?.Count > 0) {
				var image = ((IElementController)e).Descendants ().Prepend (e).OfType<Xamarin.Forms.Image> ().FirstOrDefault ();
				// Every tap recognizer fires on one tap, whatever its NumberOfTapsRequired; on a
				// phone a double-tap recognizer needs two.
				parts.Add (Mark (new Target { Tap = () => taps.ForEach (t => t.SendTapped (view)) }, () => {
					var text = Inline (inner => { if (e is Label tapLabel) inner.Add (Text (tapLabel)); else Children (e, inner); });
					return text.Length > 0 ? text : image != null ? Image (image.Source) : "(tap)";
				}));
				return;
			}
			if (e is Label label) {
				if (!string.IsNullOrWhiteSpace (Text (label)))
					parts.Add (Text (label));
			} else if (e is ActivityIndicator busy) {
				if (busy.IsRunning)
					parts.Add ("(lädt …)");
			} else
				Children (e, parts);
		}

		void Children (Element e, List<string> parts)
		{
			foreach (var child in ((IElementController)e).LogicalChildren)
				Walk (child, parts);
		}

		/// <summary>The page's visible text, shortened.</summary>
		static string Html (string html)
		{
			var text = Regex.Replace (Regex.Replace (html ?? "", "<(head|script|style)[^>]*>.*?</\\1>", " ", RegexOptions.Singleline | RegexOptions.IgnoreCase), "<[^>]*>", " ");
			text = Regex.Replace (System.Net.WebUtility.HtmlDecode (text), "\\s+", " ").Trim ();
			return text.Length > 300 ? text.Substring (0, 300) + "…" : text;
		}

		void Focus (VisualElement element)
		{
			if (focused == element)
				return;
			if (focused != null)
				((IVisualElementController)focused).SetValueFromRenderer (VisualElement.IsFocusedPropertyKey, false);
			focused = element;
			((IVisualElementController)element).SetValueFromRenderer (VisualElement.IsFocusedPropertyKey, true);
		}

		/// <summary>The keyboard's action key, on the native text field when the element has one.</summary>
		static void Complete (InputView input)
		{
			var field = Native<Android.Widget.TextView> (input);
			if (field != null)
				field.OnEditorAction (field.ImeOptions);
			else if (input is Xamarin.Forms.Entry entry)
				((IEntryController)entry).SendCompleted ();
		}

		/// <summary>The element's own native view (inside its renderer, not its children's).</summary>
		static T Native<T> (VisualElement element) where T : Android.Views.View => Find<T> (StandIn.Platform.GetRenderer (element)?.View, true);

		static T Find<T> (Android.Views.View view, bool root) where T : Android.Views.View
		{
			if (view is T found)
				return found;
			if (!root && view is Xamarin.Forms.Platform.Android.IVisualElementRenderer)
				return null;
			return (view as Android.Views.ViewGroup)?.Children.Select (c => Find<T> (c, false)).FirstOrDefault (c => c != null);
		}

		/// <summary>A web page: its address, its heading and its links, each tapped through open (the page's client).</summary>
		void Web (string url, string html, Action<string> open, List<string> parts)
		{
			parts.Add ("web: " + (url?.Length > 100 ? url.Substring (0, 100) + "…" : url) + " " + Html (html));
			foreach (Match a in Regex.Matches (html ?? "", "<a\\s[^>]*href\\s*=\\s*[\"']([^\"']*)[\"'][^>]*>(.*?)</a>", RegexOptions.Singleline | RegexOptions.IgnoreCase)) {
				var href = System.Net.WebUtility.HtmlDecode (a.Groups [1].Value);
				var label = Regex.Replace (a.Groups [2].Value, "<[^>]*>", "").Trim ();
				parts.Add ("  " + Mark (new Target { Tap = () => open (href) }, (label.Length > 0 ? label + " -> " : "") + (href.Length > 80 ? href.Substring (0, 80) + "…" : href)));
			}
		}

		/// <summary>A Forms web view without a native one: a link is offered to Navigating and, unless cancelled, opened in the view.</summary>
		static void Navigate (WebView web, string url)
		{
			var args = new WebNavigatingEventArgs (WebNavigationEvent.NewPage, web.Source, url);
			((IWebViewController)web).SendNavigating (args);
			if (!args.Cancel)
				web.Source = new UrlWebViewSource { Url = url };
		}

		void List (ListView list, List<string> parts)
		{
			var items = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
			var rows = new List<(Cell cell, int group, int index)> ();
			if (list.IsGroupingEnabled) {
				for (int g = 0; g < items.Count; g++) {
					var group = items.GetGroup (g);
					rows.Add ((group.HeaderContent, g, -1));
					for (int i = 0; i < group.Count; i++)
						rows.Add ((group [i], g, i));
				}
			} else {
				for (int i = 0; i < items.Count; i++)
					rows.Add ((items [i], 0, i));
			}
			var state = lists.GetOrCreateValue (list);
			if (state.Offset >= rows.Count)
				state.Offset = 0;
			foreach (var (cell, group, index) in rows.Skip (state.Offset).Take (RowsShown)) {
				if (index < 0) {
					parts.Add ("-- " + Inline (inner => Cell (cell, inner)));
					continue;
				}
				parts.Add (Mark (new Target { Tap = () => list.NotifyRowTapped (group, index, cell) }, () => Inline (inner => Cell (cell, inner)))
					+ string.Concat (cell.ContextActions.Select (m => " " + Mark (new Target { Tap = ((IMenuItemController)m).Activate }, m.Text))));
				// Each item appears once per list, however often it is drawn; on a phone
				// ItemAppearing comes again when a row scrolls back into view.
				if (cell.BindingContext != null && state.Appeared.Add (cell.BindingContext))
					due.Add (cell.SendAppearing); // Cell.SendAppearing raises the ListView's ItemAppearing itself
			}
			var more = rows.Count - state.Offset - RowsShown;
			if (more > 0 || state.Offset > 0) {
				parts.Add (more > 0 ? "… " + more + " more rows (scroll)" : "… end of the list (scroll: back to the top)");
				// Scroll only moves the first list with rows beyond the screen; on a phone each
				// list scrolls on its own.
				scrollable = scrollable ?? list;
			}
		}

		void Cell (Cell cell, List<string> parts)
		{
			switch (cell) {
			case ViewCell viewCell: if (viewCell.View != null) Walk (viewCell.View, parts); break;
			case TextCell textCell: parts.Add (textCell.Text); parts.Add (textCell.Detail); break;
			case SwitchCell switchCell: parts.Add (switchCell.Text + (switchCell.On ? " (on)" : " (off)")); break;
			case EntryCell entryCell: parts.Add (entryCell.Label + " " + entryCell.Text); break;
			}
		}

		/// <summary>
		/// The map page (Assets/Map.html) as its script draws it from the calls made on it: centre, own
		/// position and pins; a pin's tap and the answer to getCenterCoordinates go through Native(action, data).
		/// </summary>
		void Map (HybridWebView map, List<string> parts)
		{
			var state = maps.GetOrCreateValue (map);
			if (map.Source != null && map.Source != state.Loaded) {
				state.Loaded = map.Source;
				state.Answered = map.JsCalls.Count;
				due.Add (map.OnLoadFinished);
			}
			var calls = map.JsCalls.Select (c => (name: c.Substring (0, c.IndexOf ('(')), args: JArray.Parse ("[" + c.Substring (c.IndexOf ('(') + 1, c.Length - c.IndexOf ('(') - 2) + "]"))).ToList ();
			var (_, center) = calls.LastOrDefault (c => c.name == "setCenterPosition");
			var (_, me) = calls.LastOrDefault (c => c.name == "setMePosition");
			var sinceRemoved = calls.Skip (calls.FindLastIndex (c => c.name == "removeAllPins") + 1).ToList ();
			var (_, selected) = sinceRemoved.LastOrDefault (c => c.name == "setSelectedPinIconBySubscriberId");
			parts.Add ("map: centre " + LatLon (center) + ", me " + LatLon (me));
			var pins = sinceRemoved.Where (c => c.name == "addPin").Select (c => c.args).ToList ();
			foreach (var pin in pins) {
				var data = JsonConvert.SerializeObject (new { subscriberId = (string)pin [0], icon = (string)pin [1], longitude = (double)pin [2], latitude = (double)pin [3] });
				parts.Add (Mark (new Target { Tap = () => map.InvokeCallback ("pinSelected", data) }, "pin " + pin [0] + " " + LatLon (pin.Skip (2))
					+ (selected != null && (string)selected [0] == (string)pin [0] ? " (selected)" : "")));
			}
			for (; state.Answered < calls.Count; state.Answered++)
				if (calls [state.Answered].name == "getCenterCoordinates" && center != null)
					due.Add (() => map.InvokeCallback ("searchWithCoordinates", ((double)center [1]).ToString (CultureInfo.InvariantCulture) + "," + ((double)center [0]).ToString (CultureInfo.InvariantCulture)));
		}

		static string LatLon (IEnumerable<JToken> lonLat)
		{
			var v = lonLat?.Select (t => ((double)t).ToString ("0.0000", CultureInfo.InvariantCulture)).ToArray ();
			return v == null || v.Length < 2 ? "-" : v [1] + "," + v [0];
		}
	}
}
