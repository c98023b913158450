/*
 * Holds one first-aid list row, which is either a topic with detail HTML and image or a group
 * whose ChildElements hold nested rows.
 */
using System;
using System.Collections.Generic;

namespace NotfallApp
{
    public class FirstAidCellViewModel
    {
        public bool IsGroup
        {
            get
            {
                // An empty but non-null list still counts as a group.
                return ChildElements != null;
            }
        }
        public FirstAidFilter Type { get; set; }
        public string Name { get; set; }
        public string DetailContent { get; set; }
        public string DetailImage { get; set; }
        public List<FirstAidCellViewModel> ChildElements;
        public string Image
        {
            get
            {
                return "disclosure_icon.png";
            }
        }
    }
}
