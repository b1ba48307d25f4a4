// Stand-in for the outside client framework's row and tableset base types (not the real framework).
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;

namespace Ice
{
    public delegate object[] GetKeyValuesDelegate();

    public delegate string[] GetKeyNamesDelegate();

    public delegate KeyValuePair<string, object>[] GetKeysNameValuePairsDelegate();

    [DataContract]
    public abstract class IceRow
    {
        protected bool _trackChanges = true;

        public abstract Guid SysRowID { get; set; }

        public abstract string RowMod { get; set; }

        /// <summary>One bit a column, set while the column holds a value given to it.</summary>
        public abstract byte[] SpecifiedProperties { get; set; }

        public abstract string GetTableName();

        public abstract string GetSchemaName();

        public abstract string GetDatabaseTableName();

        public abstract void Serialize(Stream stream);

        public abstract void Deserialize(Stream stream);

        public abstract GetKeyValuesDelegate KeyValuesDelegate { get; }

        public abstract GetKeyNamesDelegate KeyNamesDelegate { get; }

        public abstract GetKeysNameValuePairsDelegate KeysNameValuePairsDelegate { get; }

        public virtual void InitializeRow()
        {
        }

        protected void CreateSpecificProperties(int columnCount)
        {
            this.SpecifiedProperties = new byte[(columnCount + 7) / 8];
        }

        protected void SetSpecifiedProperty(int column, bool specified)
        {
            byte mask = (byte)(1 << (column % 8));
            if (specified)
            {
                this.SpecifiedProperties[column / 8] |= mask;
            }
            else
            {
                this.SpecifiedProperties[column / 8] &= (byte)~mask;
            }
        }
    }

    [DataContract]
    public abstract class IceTableset
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class UnboundFieldAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Interface)]
    public class UseIceSurrogateAttribute : Attribute
    {
    }
}
