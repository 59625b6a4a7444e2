// Stand-in for Autodesk.Revit.DB.Categories (Revit API): a document's categories; every built-in
// category is present.
using System;

namespace Autodesk.Revit.DB
{
    public class Categories
    {
        public Category get_Item(BuiltInCategory category)
        {
            if (!Enum.IsDefined(typeof(BuiltInCategory), category) || category == BuiltInCategory.INVALID)
            {
                return null;
            }

            return new Category(new ElementId((int)category), LabelUtils.CategoryName(category));
        }
    }
}
