// Stand-in for Autodesk.Revit.DB.View (Revit API): a view whose name is unique among its document's views.
using System;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class View : Element
    {
        public View(Document document, string name) : base(document)
        {
            Name = name;
        }

        public override string Name
        {
            get => base.Name;
            set
            {
                if (new FilteredElementCollector(Document).OfClass(typeof(View)).Any(v => v != this && v.Name == value))
                {
                    throw new ArgumentException("The name is already in use by another view.");
                }

                base.Name = value;
            }
        }
    }
}
