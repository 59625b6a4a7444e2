/*
 * Collects the beam instances of all brace groups in a Revit document into one list, walking the
 * groups in their stored order and joining each group's result.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using JaldeRa.Utilities.ErrorLogUtils;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups
{
    public class BraceGroupManager
    {
        private BraceGroupSettings _settings;
        /// <summary>
        /// Starts empty rather than null, but the Groups setter can still assign null.
        /// </summary>
        private List<BraceGroup> _groups = new List<BraceGroup>();

        /// <summary>
        /// Leaves _settings null until Settings is assigned.
        /// </summary>
        public BraceGroupManager() { }
        public BraceGroupManager(BraceGroupSettings settings) 
        {
            this._settings = settings;
        }

        public List<BraceGroup> Groups 
        {
            get {  return _groups; }
            set { _groups = value; }
        }

        public BraceGroupSettings Settings 
        {
            get {  return _settings; }
            set { _settings = value; }
        }

        public List<FamilyInstance> GetAllBeams(Document doc)
        {
            List<FamilyInstance> result = new List<FamilyInstance>();
            // A throw from any group is logged and ends the loop; beams already added from earlier
            // groups are still returned.
            try
            {
                // A null Groups list gives an empty result instead of throwing.
                if (this.Groups != null) 
                {
                    foreach (var btg in Groups)
                    {
                        // Results are appended as returned, so nothing removes a beam that appears
                        // in more than one group.
                        result.AddRange(btg.GetAllBeams(doc));
                    }
                }
            }
            catch (System.Exception exception) { exception.LogError(); }
            return result;
        }

    }
}
