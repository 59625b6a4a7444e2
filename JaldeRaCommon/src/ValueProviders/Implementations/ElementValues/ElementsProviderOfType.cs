/*
 * Supplies the elements of a Revit document for a type fixed at construction, handing the lookup
 * to CollectorUtils on each Provide call.
 */
using Autodesk.Revit.DB;
using JaldeRa.Common.ValueProviders.Interfaces;
using JaldeRa.ElementUtils;
using System;
using System.Collections.Generic;

namespace JaldeRa.Common.ValueProviders.Implementations.ElementValues
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        private Type _type;

        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }

        public List<Element> Provide(Document doc)
        {
            // Nothing is cached here, so each call repeats the CollectorUtils lookup against the
            // given document.
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
