using System;
using Autodesk.Revit.DB;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.WorkShop.VM
{
    /// <summary>
    /// An element's id with the name a list shows for it.
    /// </summary>
    public class ElementIdAndName
    {
        public ElementIdAndName(ElementId id, string name)
        {
            Id = id;
            Name = name;
        }

        public ElementIdAndName(Element element, Func<Element, string> getName) : this(element.Id, getName(element))
        {
        }

        public ElementId Id { get; }

        public string Name { get; }
    }
}
