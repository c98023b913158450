using System.Collections.Generic;

namespace NotfallApp
{
    /// <summary>
    /// ViewModel für die POI-Cell
    /// Beschreibt eine Kategorie, aus der dann aus POI ausgewählt werden kann
    /// </summary>
    public class POICellViewModel
    {
        /// <summary>
        /// Shown in the cell, and also compared in NextToYouPage.OnItemSelected to choose the
        /// pharmacy on-duty mode.
        /// </summary>
        public string Title { get; set; }
        
        public string ImageSource { get; set; }

        public string SubjectTitle { get; set; }

        /// <summary>
        /// Subject value sent for the category's default choice; it should equal the SubjectValue
        /// of the subcategory whose IsDefaultValue is true.
        /// </summary>
        public string SubjectValue { get; set; }

        public List<POISubcategoryModel> Subcategories { get; set; }

        public POICellViewModel(string title, string imageSource, string subjectTitle, string subjectValue, List<POISubcategoryModel> subcategories = null)
        {
            this.Title = title;
            this.ImageSource = imageSource;
            this.SubjectTitle = subjectTitle;
            this.SubjectValue = subjectValue;
            // Can be null if the optional argument is left out, so readers must check before
            // enumerating.
            this.Subcategories = subcategories;
        }
    }
}
