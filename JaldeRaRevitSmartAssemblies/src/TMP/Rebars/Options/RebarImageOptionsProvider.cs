/*
 * Stores rebar image generator options as an XML file under the workshop and dimensioning root
 * folder, or under its Assemblies subfolder for wood framing, CLT or smart documentation setups.
 * The folder is fixed when the object is constructed.
 */
using JaldeRa.Utilities.AppDomainUtils;
using JaldeRa.WorkshopDrawings.Image;
using System.IO;
using static JaldeRa.Revit.FramingExtensions4D.GLOBAL_PARAMETERS;
using System;

namespace JaldeRa.Revit.SmartAssemblies.TMP.Rebars.Options
{
    public class RebarImageOptionsProvider
    {
        private readonly String _path;

        public RebarImageOptionsProvider()
        {
            _path = GetRootFolderOfWorkshopAndDimensioning();

            if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
            {
                _path = Path.Combine(_path, "Assemblies");
            }
        }

        public ImageGeneratorOptions Get()
        {
            ImageGeneratorOptions result = ApplicationData.DeserializeXmlFromPath(typeof(ImageGeneratorOptions), GetFullPath(), false) as ImageGeneratorOptions;

            // A null result, or one that is not an ImageGeneratorOptions, falls back to defaults,
            // so Get never returns null.
            if (result is null)
            {
                result = new ImageGeneratorOptions();
            } 

            return result;
        }

        public void Persist(ImageGeneratorOptions options)
        {
            // The folder must exist before the first save; CreateDirectory does nothing if it
            // already exists.
            Directory.CreateDirectory(_path);
            ApplicationData.SerializeXmlWithPath(options, GetFullPath());
        }

        private String GetFullPath()
        {
            return Path.Combine(_path, "RebarImageConfiguration.xml");
        }
    }
}
