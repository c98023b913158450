// Stand-in for Android.Text and Android.Text.Method (Mono.Android): only their names, which the
// renderers import; InputTypes for the text fields.
namespace Android.Text
{
	[System.Flags]
	public enum InputTypes { ClassText = 1, ClassNumber = 2, ClassPhone = 3 }
}

namespace Android.Text.Method
{
	public class PasswordTransformationMethod : Java.Lang.Object
	{
	}
}
