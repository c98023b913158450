namespace NotfallApp
{
    /// <summary>
    /// ViewModel für die Anzeige einer Subcategory des POI
    /// </summary>
    public class POISubcategoryModel
    {
        /// <summary>
        /// Anzeigetitle
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// subjectValue
        /// </summary>
        public string SubjectValue { get; set; }

        /// <summary>
        /// Standardeinstellung
        /// </summary>
        public bool IsDefaultValue { get; set; }

        /// <summary>
        /// Title is for display; SubjectValue is the search subject, which may differ in wording
        /// and spelling, e.g. "Bäckerei" becomes "Baeckereien".
        /// </summary>
        public POISubcategoryModel(string title, string subjectValue, bool isDefaultValue)
        {
            this.Title = title;
            this.SubjectValue = subjectValue;
            this.IsDefaultValue = isDefaultValue;
        }
    }
}
