using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups
{
    /// <summary>
    /// Beams that brace a frame together, kept by their ids.
    /// </summary>
    public class BraceGroup
    {
        public List<ElementId> BeamIds { get; set; } = new List<ElementId>();

        /// <summary>
        /// The group's beams still in the document.
        /// </summary>
        public List<FamilyInstance> GetAllBeams(Document doc)
        {
            return BeamIds.Select(doc.GetElement).OfType<FamilyInstance>().ToList();
        }
    }
}
