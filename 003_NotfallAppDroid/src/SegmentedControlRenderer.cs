/*
 * Builds a horizontal RadioGroup with one inflated SegmentedControlButton for each child. Each
 * button takes the child's text, and its Id is the child's index. The first button is checked.
 * Every check copies the chosen button's text into SelectedValue. The handler is attached before
 * Check is called, so the first check also sets SelectedValue: children "A" and "B" give ids 0 and
 * 1, and Check(0) sets SelectedValue to "A".
 */
using Android.Content;
using Android.Widget;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Util;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(NotfallApp.SegmentedControl), typeof(NotfallApp.Droid.SegmentedControlRenderer))]

namespace NotfallApp.Droid
{
	public class SegmentedControlRenderer : ViewRenderer<SegmentedControl, RadioGroup>
	{
		public SegmentedControlRenderer ()
		{
		}

		protected override void OnElementChanged (ElementChangedEventArgs<SegmentedControl> e)
		{
			base.OnElementChanged(e);

			// A null NewElement means the renderer is being detached, so nothing is built.
			if (e.NewElement == null)
				return;

			var inflater = (LayoutInflater) Context.GetSystemService(Context.LayoutInflaterService);

			var group = new RadioGroup (Context);		
			group.Orientation = Orientation.Horizontal;

			group.CheckedChange += (sender, eventArgs) => {
				RadioGroup checkedGroup = (RadioGroup) sender;

				// -1 means the selection was cleared, and SelectedValue is then left as it was.
				if (checkedGroup.CheckedRadioButtonId != -1)
				{
					int id = checkedGroup.CheckedRadioButtonId;
					Android.Views.View radioButton = checkedGroup.FindViewById(id);
					int radioIndex = checkedGroup.IndexOfChild(radioButton);
					string checkedText = ((Android.Widget.RadioButton)checkedGroup.GetChildAt(radioIndex)).Text;

					e.NewElement.SelectedValue = checkedText;
				}
			};

			// Without children nothing is checked: Check(-1) clears the selection.
			int checkedId = -1;

			for (int i = 0; i < e.NewElement.Children.Count; i++) 
			{
				var item = e.NewElement.Children [i];

				// The inflated layout's root must be a SegmentedControlButton, or this cast throws
				// InvalidCastException.
				var button = (SegmentedControlButton) inflater.Inflate(Resource.Layout.SegmentedControlButton, null);
				button.Text = item.Text;
				button.Id = i;

				if (i == 0) 
				{
					checkedId = button.Id;
				}

				// The 8 dp margin is converted to pixels. With density 2.0 it is 16 px on the
				// left, top and right, and 0 on the bottom.
				float scale = Forms.Context.Resources.DisplayMetrics.Density;
				var layoutParams = new RadioGroup.LayoutParams(RadioGroup.LayoutParams.WrapContent, RadioGroup.LayoutParams.WrapContent);
				int padding = (int) (8 * scale);
				layoutParams.SetMargins(padding, padding, padding, 0);
				button.LayoutParameters = layoutParams;

				// Add RadioButton to RadioGroup
				group.AddView(button);
			}

			group.Check (checkedId);
			SetNativeControl(group);
		}
	}
}
