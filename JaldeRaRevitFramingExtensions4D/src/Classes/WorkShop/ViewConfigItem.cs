using JaldeRa.ElementUtils;
using System.Text;
using JaldeRa.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using Autodesk.Revit.DB;
using JaldeRa.Revit.FramingExtensions4D.Resources.ML;

namespace JaldeRa.Revit.FramingExtensions4D.Classes.WorkShop
{
    /// <summary>
    /// класс данных одного вида шаблона выпуска чертежей, используемого для создания видов, выпускаемых в эскизы
    /// </summary>
    public class ViewConfigItem
    {
        #region Methods

        /// <summary>
        /// set name of Revit View
        /// if failed, return false
        /// </summary>
        /// <returns>
        /// returns true if view name is set properly
        /// else returns false
        /// </returns>
        public bool SetViewName(View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false,
            bool addErrorsToLog = true)
        {
            try
            {
                // Prefix and name are checked together, so an empty name with a non-blank prefix
                // is still applied.
                if (view != null && !string.IsNullOrWhiteSpace(viewNamePrefix + name))
                {
                    if (tryToSetOtherNameIfFailedToSetPassedOne)
                    {
                        var nestedNewViewNameAddition = name;

                        // Attempts run in order: name, then name1 to name4; the first call that
                        // does not throw ends the loop.
                        for (var i = 1; i <= 5; i++)
                        {
                            try
                            {
                                view.SetViewName(viewNamePrefix + nestedNewViewNameAddition);
                                break;
                            }
                            catch
                            {
                                nestedNewViewNameAddition = name + i;
                            }
                        }
                    }
                    else
                    {
                        // A taken name throws; the check below then logs it and returns false.
                        try
                        {
                            view.SetViewName(viewNamePrefix + name);
                        }
                        catch
                        {
                        }
                    }

                    // A numbered variant still differs from the requested name, so a retry that
                    // succeeded on a later attempt is logged and reported as false.
                    if (view.GetViewName() != viewNamePrefix + name)
                    {
                        if (addErrorsToLog)
                        {
                            AssemblyErrorLoger.Log(ReportItemType.SettingAssemblyViewNameFailed, view,
                                        string.Format(SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));
                        }

                        return false;
                    }
                }
            }
            catch
            {
            }

            // Reached when the name was set, or when view is null or the combined name is blank,
            // leaving the view unchanged.
            return true;
        }
        #endregion
    }
}
