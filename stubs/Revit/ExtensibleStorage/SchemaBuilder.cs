// Stand-in for Autodesk.Revit.DB.ExtensibleStorage.SchemaBuilder (Revit API): builds a Schema.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class SchemaBuilder
    {
        private readonly Guid _guid;
        private readonly List<Field> _fields = new List<Field>();
        private string _schemaName;
        private AccessLevel _readAccessLevel;
        private AccessLevel _writeAccessLevel;

        public SchemaBuilder(Guid guid)
        {
            _guid = guid;
        }

        public void SetReadAccessLevel(AccessLevel accessLevel) => _readAccessLevel = accessLevel;

        public void SetWriteAccessLevel(AccessLevel accessLevel) => _writeAccessLevel = accessLevel;

        public void SetSchemaName(string schemaName) => _schemaName = schemaName;

        /// <summary>
        /// Revit's AddMapField returns a FieldBuilder and rejects unsupported key and value types;
        /// this stub returns nothing and checks neither.
        /// </summary>
        public void AddMapField(string fieldName, Type keyType, Type valueType)
        {
            _fields.Add(new Field(fieldName, keyType, valueType));
        }

        public Schema Finish()
        {
            if (string.IsNullOrEmpty(_schemaName))
            {
                throw new InvalidOperationException("A schema needs a name.");
            }

            return new Schema(_guid, _schemaName, _readAccessLevel, _writeAccessLevel, _fields);
        }
    }
}
