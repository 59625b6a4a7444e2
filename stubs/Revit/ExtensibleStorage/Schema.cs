// Stand-in for Autodesk.Revit.DB.ExtensibleStorage.Schema (Revit API): the layout of data kept on elements.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class Schema
    {
        private readonly List<Field> _fields;

        internal Schema(Guid guid, string schemaName, AccessLevel readAccessLevel, AccessLevel writeAccessLevel, List<Field> fields)
        {
            GUID = guid;
            SchemaName = schemaName;
            ReadAccessLevel = readAccessLevel;
            WriteAccessLevel = writeAccessLevel;
            _fields = fields;
        }

        public Guid GUID { get; }

        public string SchemaName { get; }

        public AccessLevel ReadAccessLevel { get; }

        public AccessLevel WriteAccessLevel { get; }

        public Field GetField(string fieldName) => _fields.FirstOrDefault(f => f.FieldName == fieldName);
    }
}
