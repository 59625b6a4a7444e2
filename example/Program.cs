using System;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace JaldeRa.Example
{
    /// <summary>
    /// Does Revit's part, with the stand-in: reads the add-in's manifest, makes the command it
    /// registers, and runs it for a session with one open document.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            XElement addIn = XDocument.Load(Path.Combine(folder, "JaldeRa.addin")).Root.Element("AddIn");
            Assembly assembly = Assembly.LoadFrom(Path.Combine(folder, addIn.Element("Assembly").Value));
            var command = (IExternalCommand)Activator.CreateInstance(assembly.GetType(addIn.Element("FullClassName").Value));

            var session = new UIApplication(new UIDocument(new Document()));
            string message = string.Empty;
            Result result = command.Execute(new ExternalCommandData(session), ref message, new ElementSet());

            Console.WriteLine(addIn.Element("Text").Value + ": " + result);
        }
    }
}
