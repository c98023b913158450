/*
 * A check box control. A bindable Checked flag sets the title's bold style and the icon image, and
 * a bindable Title sets the label text. Toggling flips Checked only while the view is enabled,
 * then calls the OnCheckedChanged callback. Icon paths come from the IFileReader dependency
 * service, and property-change updates are posted to the main thread.
 */
using System;
using System.Linq.Expressions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace NotfallApp {
	public partial class CheckBoxView : ContentView {
		public Action<CheckBoxView> OnCheckedChanged;

		/// <summary>
		/// Two-way binding with default false; setting true makes the title bold and shows the
		/// selected icon, while false restores normal text and the idle icon.
		/// </summary>
		public static readonly BindableProperty CheckedProperty =
			BindableProperty.Create((CheckBoxView cb) => cb.Checked, false, BindingMode.TwoWay, propertyChanged: (checkBoxView, oldValue, newValue) => {
				Device.BeginInvokeOnMainThread(() => {
					((CheckBoxView)checkBoxView).LblTitle.FontAttributes = newValue ? FontAttributes.Bold : FontAttributes.None;
					if (newValue) {
						((CheckBoxView)checkBoxView).IconImage.Source = ImageSource.FromFile(DependencyService.Get<IFileReader>().GetLocalImageURL("ic_multiselect_selected"));
					} else {
						((CheckBoxView)checkBoxView).IconImage.Source = ImageSource.FromFile(DependencyService.Get<IFileReader>().GetLocalImageURL("ic_multiselect_idle"));
					}
				});
			});

		public Label LblTitle {
			get {
				return this._lblTitle;
			}
		}

		public Image IconImage {
			get {
				return this._iconImage;
			}
		}

		public bool Checked {
			get {
				return (bool)GetValue(CheckedProperty);
			}
			set {
				SetValue(CheckedProperty, value);
			}
		}

		/// <summary>
		/// One-way binding with default null; each change copies the new value into the label's
		/// text.
		/// </summary>
		public static readonly BindableProperty TitleProperty =
			BindableProperty.Create((CheckBoxView cb) => cb.Title, null, BindingMode.OneWay, propertyChanged: (checkBoxView, oldValue, newValue) => {
				Device.BeginInvokeOnMainThread(() => {
					((CheckBoxView)checkBoxView).LblTitle.Text = newValue;
				});
			});

		public string Title {
			get {
				return (string)GetValue(TitleProperty);
			}
			set {
				SetValue(TitleProperty, value);
			}
		}

		void ToggleCheckedProperty ()
		{
			// A disabled view ignores taps, so neither Checked nor the callback changes.
			if (IsEnabled) {
				Checked = !Checked;
				// The callback runs after Checked is set, so a handler reads the new value.
				if (OnCheckedChanged != null)
				{
					OnCheckedChanged(this);
				}
			}
		}

		void OnCheckBoxTapped (object sender, EventArgs e)
		{
			ToggleCheckedProperty ();
		}

		/// <summary>
		/// Passing true shows the unavailable icon without touching Checked; false restores the
		/// icon that matches Checked.
		/// </summary>
		public void showDisableBoxIcon(bool showDisableIcon = false){
			if (showDisableIcon) {
				this.IconImage.Source = ImageSource.FromFile (DependencyService.Get<IFileReader>().GetLocalImageURL("ic_multiselect_unavailable"));
			} else 
			{
				if (this.Checked) {
					this.IconImage.Source = ImageSource.FromFile(DependencyService.Get<IFileReader>().GetLocalImageURL("ic_multiselect_selected"));
				}  else {
					this.IconImage.Source = ImageSource.FromFile(DependencyService.Get<IFileReader>().GetLocalImageURL("ic_multiselect_idle"));
				}
			}
		}

		public CheckBoxView () {
			InitializeComponent ();
			// Only on iOS is a tap recognizer added here; it runs the same toggle as
			// OnCheckBoxTapped.
			if (Device.OS == TargetPlatform.iOS)
			{
				GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => ToggleCheckedProperty()) });
			}
		}
	}
}
