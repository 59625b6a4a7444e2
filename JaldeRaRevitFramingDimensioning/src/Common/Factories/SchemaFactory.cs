/*
 * Builds Revit extensible-storage schemas that anyone can read and write, named by the constructor
 * argument, each with one Guid-keyed map field.
 */
using Autodesk.Revit.DB.ExtensibleStorage;
using System;

namespace JaldeRa.Revit.FramingDimensioning.Common.Factories
{
    public class SchemaFactory : IFactory<Schema, Guid>
    {
        private string _name;

        public SchemaFactory(string name)
        {
            _name = name;
        }

        public Schema Create(Guid id)
        {
            // The non-generic call uses string as the map's value type.
            return Create<string>(id);
        }

        public Schema Create<T>(Guid id)
        {
            var b = new SchemaBuilder(id);

            b.SetReadAccessLevel(AccessLevel.Public);
            b.SetWriteAccessLevel(AccessLevel.Public);
            b.SetSchemaName(_name);
            // The map field is always named "name", so code reading entities of this schema must
            // use that field name.
            b.AddMapField("name", typeof(Guid), typeof(T));

            return b.Finish();
        }
    }
}
