using Xamarin.Forms;

namespace NotfallApp
{
    /// <summary>
    /// A <see cref="ViewCell"/> to display <see cref="FirstAid"/> details.
    /// </summary>
    public partial class FirstAidCell : ViewCell
    {
        /// <summary>
        /// Default Constructor: Init all <see cref="View"/>s from XAML.
        /// </summary>
        public FirstAidCell()
        {
            // Builds the cell's views from the XAML markup, so it must run before any named
            // element of the layout is touched.
            InitializeComponent();
        }
    }
}
