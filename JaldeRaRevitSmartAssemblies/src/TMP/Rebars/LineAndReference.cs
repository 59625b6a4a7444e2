/*
 * Pairs a Revit line with a reference, keeping a clone of the line whenever cloning succeeds.
 */
using DB = Autodesk.Revit.DB;

namespace JaldeRa.Revit.SmartAssemblies.TMP.Rebars;

public class LineAndReference
{
  public DB.Line L;
  public DB.Reference R;
  
  public LineAndReference(DB.Line line, DB.Reference reference)
  {
    this.L = line;
    this.R = reference;
    if (line != null)
    {
      try
      {
        // If cloning throws, L keeps the line passed in.
        this.L = line.Clone() as DB.Line;
      }
      catch
      {
      }
    }
  }
}
