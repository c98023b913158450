/*
 * Label subclass adding a bindable IsUnderlined flag, default false, that bindings and styles can
 * set through GetValue and SetValue.
 */
using Xamarin.Forms;

namespace NotfallApp
{
	public class CustomLabel: Label
	{

		public static readonly BindableProperty IsUnderlinedProperty = BindableProperty.Create("IsUnderlined", typeof(bool), typeof(CustomLabel), false);


		public bool IsUnderlined { 
			get { 
				return (bool)GetValue (IsUnderlinedProperty);
			}
			set { 
				SetValue (IsUnderlinedProperty, value);
			}
		}


	}
}
