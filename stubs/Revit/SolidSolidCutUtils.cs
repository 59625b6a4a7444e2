// Stand-in for Autodesk.Revit.DB.SolidSolidCutUtils (Revit API): cuts of one element's solid by another's.
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Autodesk.Revit.DB
{
    public static class SolidSolidCutUtils
    {
        // Per document, the cuts as (id of the element cut, id of the cutting element).
        private static readonly ConditionalWeakTable<Document, HashSet<(int, int)>> Cuts =
            new ConditionalWeakTable<Document, HashSet<(int, int)>>();

        public static void AddCutBetweenSolids(Document document, Element solidToBeCut, Element cuttingSolid)
        {
            Cuts.GetOrCreateValue(document).Add((solidToBeCut.Id.IntegerValue, cuttingSolid.Id.IntegerValue));
        }

        public static bool CutExistsBetweenElements(Element first, Element second, out bool firstCutsSecond)
        {
            var cuts = Cuts.GetOrCreateValue(first.Document);
            firstCutsSecond = cuts.Contains((second.Id.IntegerValue, first.Id.IntegerValue));
            return firstCutsSecond || cuts.Contains((first.Id.IntegerValue, second.Id.IntegerValue));
        }

        public static void RemoveCutBetweenSolids(Document document, Element first, Element second)
        {
            var cuts = Cuts.GetOrCreateValue(document);
            cuts.Remove((first.Id.IntegerValue, second.Id.IntegerValue));
            cuts.Remove((second.Id.IntegerValue, first.Id.IntegerValue));
        }
    }
}
