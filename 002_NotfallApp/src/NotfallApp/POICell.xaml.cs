using Xamarin.Forms;

namespace NotfallApp
{
    /// <summary>
    /// POI-Cell in der POI-Liste
    /// </summary>
    public partial class POICell : ViewCell
    {
        /// <summary>
        /// All layout and bindings come from the XAML.
        /// </summary>
        public POICell()
        {
            this.InitializeComponent();
        }
    }
}
