using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Collections.Generic;

using System.Runtime.Serialization;
using Ice;



namespace Erp.Tablesets
{
    /// <summary>
    /// Defines the structure of the table - DualUOMConversion
    ///                 and provides access to the instance's serialize/deserialize methods.
    ///</summary>
    [DataContract]
    [GeneratedCode("ServiceGenerator", "3.2.700.0")]
    public class DualUOMConversionRow : Ice.IceRow
    {

        [DataContract(Name = "DualUOMConversionRowColumnOrder")]
        public enum DualUOMConversionRowColumnName
        {
            [EnumMemberAttribute()]
            Company,
            [EnumMemberAttribute()]
            UniqueKey,
            [EnumMemberAttribute()]
            FromUM,
            [EnumMemberAttribute()]
            ToUM,
            [EnumMemberAttribute()]
            DualUOMClassID,
            [EnumMemberAttribute()]
            UOMClassID,
            [EnumMemberAttribute()]
            FromQuantity,
            [EnumMemberAttribute()]
            ToQuantity,
            [EnumMemberAttribute()]
            PartNum,
            [EnumMemberAttribute()]
            PartDescription,
            [EnumMemberAttribute()]
            SysRowID,
            [EnumMemberAttribute()]
            RowMod,
            [EnumMemberAttribute()]
            SpecifiedProperties,
        }

        [DataMember()]
        public DualUOMConversionRowColumnName ColumnNames;

        public DualUOMConversionRow()
        {
            this.InitializeRow();
        }

        private string _Company;
        
        private int _UniqueKey;
        
        private string _FromUM;
        
        private string _ToUM;
        
        private string _DualUOMClassID;
        
        private string _UOMClassID;
        
        private decimal _FromQuantity;
        
        private decimal _ToQuantity;
        
        private string _PartNum;
        
        private string _PartDescription;
        
        private System.Guid _SysRowID;
        
        private string _RowMod;
        
        private byte[] _SpecifiedProperties;

        /// <summary>
        /// Desc: Company   Label: Company   Column: Company
        ///</summary>   
        [DataMember()]
        [Ice.UnboundFieldAttribute()]
        public string Company
        {
            get
            {
                return this._Company;
            }
            set
            {
                this._Company = value;
                if ((this._trackChanges == true))
                {
                    this.SetSpecifiedProperty(((int)(DualUOMConversionRow.DualUOMConversionRowColumnName.Company)), true);
                }
            }
        }

        public void SetCompanyUnspecified()
        {
            this._Company = string.Empty;
            if ((this._trackChanges == true))
            {
                this.SetSpecifiedProperty(((int)(DualUOMConversionRow.DualUOMConversionRowColumnName.Company)), false);
            }
        }
        
        /// <summary>
        /// Desc: UniqueKey   Label: UniqueKey   Column: UniqueKey
        ///</summary>   
        [DataMember()]
        [Ice.UnboundFieldAttribute()]
        public int UniqueKey
        {
            get
            {
                return this._UniqueKey;
            }
            set
            {
                this._UniqueKey = value;
                if ((this._trackChanges == true))
                {
                    this.SetSpecifiedProperty(((int)(DualUOMConversionRow.DualUOMConversionRowColumnName.UniqueKey)), true);
                }
            }
        }

        public void SetUniqueKeyUnspecified()
        {
            this._UniqueKey = 0;
            if ((this._trackChanges == true))
            {
                this.SetSpecifiedProperty(((int)(DualUOMConversionRow.DualUOMConversionRowColumnName.UniqueKey)), false);
            }
        }
        
        /// <summary>
        /// Desc: FromUM   Label: FromUM   Column: FromUM
        ///</summary>   
        [DataMember()]
        [Ice.UnboundFieldAttribute()]
        public string FromUM
        {
            get
            {
                return this._FromUM;
            }
            set
            {
                this._FromUM = value;
                if ((this._trackChanges == true))
                {
                    this.SetSpecifiedProperty(((int)(DualUOMConversionRow.DualUOMConversionRowColumnName.FromUM)), true);
                }
            }
        }

        public void SetFromUMUnspecified()
        {
            this._FromUM = string.Empty;
            if ((this._trackChanges == true))
            {
                this.SetSpecifiedProperty(((int)(DualUOMConversionRow.DualUOMConversionRowColumnName.FromUM)), false);
            }
        }
        
        /// <summary>
        /// Desc: ToUM   Label: ToUM   Column: ToUM
        ///</summary>   
        [DataMember()]
        [Ice.UnboundFieldAttribute()]
        public string ToUM
        {
            get
            {
                return this._ToUM;
            }
            set
            {
                this._ToUM = value;
                if ((this._trackChanges == true))
                {
                    this.SetSpecifiedProperty(((int)(DualUOMConversionRow.DualUOMConversionRowColumnName.ToUM)), true);
                }
            }
        }

        public void SetToUMUnspecified()
        {
            this._ToUM = string.Empty;
            if ((this._trackChanges == true))
            {
                this.SetSpecifiedProperty(((int)(DualUOMConversionRow.DualUOMConversionRowColumnName.ToUM)), false);
            }
        }
        
        /// <summary>
        /// Desc: DualUOMClassID   Label: DualUOMClassID   Column: DualUOMClassID
        ///</summary>   
        [DataMember()]
        [Ice.UnboundFieldAttribute()]
        public string DualUOMClassID
        {
            get
            {
                return this._DualUOMClassID;
            }
            set
            {
                this._DualUOMClassID = value;
                if ((this._trackChanges == true))
                {
                    this.SetSpecifiedProperty(((int)(DualUOMConversionRow.DualUOMConversionRowColumnName.DualUOMClassID)), true);
                }
            }
        }

        public void SetDualUOMClassIDUnspecified()
        {
            this._DualUOMClassID = string.Empty;
            if ((this._trackChanges == true))
            {
                this.SetSpecifiedProperty(((int)(DualUOMConversionRow.DualUOMConversionRowColumnName.DualUOMClassID)), false);
            }
        }
        
        /// <summary>
        /// Desc: UOMClassID   Label: UOMClassID   Column: UOMClassID
        ///</summary>   
        [DataMember()]
        [Ice.UnboundFieldAttribute()]
        public string UOMClassID
        {
            get
            {
                return this._UOMClassID;
            }
            set
            {
                this._UOMClassID = value;
                if ((this._trackChanges == true))
                {
                    this.SetSpecifiedProperty(((int)(DualUOMConversionRow.DualUOMConversionRowColumnName.UOMClassID)), true);
                }
            }
        }

        public void SetUOMClassIDUnspecified()
        {
            this._UOMClassID = string.Empty;
            if ((this._trackChanges == true))
            {
                this.SetSpecifiedProperty(((int)(DualUOMConversionRow.DualUOMConversionRowColumnName.UOMClassID)), false);
            }
        }
        
        /// <summary>
        /// Desc: FromQuantity   Label: FromQuantity   Column: FromQuantity
        ///</summary>   
        [DataMember()]
        [Ice.UnboundFieldAttribute()]
        public decimal FromQuantity
        {
            get
            {
                return this._FromQuantity;
            }
            set
            {
                value = Math.Round(value, 8, MidpointRounding.AwayFromZero);
                this._FromQuantity = value;
                if ((this._trackChanges == true))
                {
                    this.SetSpecifiedProperty(((int)(DualUOMConversionRow.DualUOMConversionRowColumnName.FromQuantity)), true);
                }
            }
        }

        public void SetFromQuantityUnspecified()
        {
            this._FromQuantity = default(decimal);
            if ((this._trackChanges == true))
            {
                this.SetSpecifiedProperty(((int)(DualUOMConversionRow.DualUOMConversionRowColumnName.FromQuantity)), false);
            }
        }
        
        /// <summary>
        /// Desc: ToQuantity   Label: ToQuantity   Column: ToQuantity
        ///</summary>   
        [DataMember()]
        [Ice.UnboundFieldAttribute()]
        public decimal ToQuantity
        {
            get
            {
                return this._ToQuantity;
            }
            set
            {
                value = Math.Round(value, 8, MidpointRounding.AwayFromZero);
                this._ToQuantity = value;
                if ((this._trackChanges == true))
                {
                    this.SetSpecifiedProperty(((int)(DualUOMConversionRow.DualUOMConversionRowColumnName.ToQuantity)), true);
                }
            }
        }

        public void SetToQuantityUnspecified()
        {
            this._ToQuantity = default(decimal);
            if ((this._trackChanges == true))
            {
                this.SetSpecifiedProperty(((int)(DualUOMConversionRow.DualUOMConversionRowColumnName.ToQuantity)), false);
            }
        }
        
        /// <summary>
        /// Desc: PartNum   Label: PartNum   Column: PartNum
        ///</summary>   
        [DataMember()]
        [Ice.UnboundFieldAttribute()]
        public string PartNum
        {
            get
            {
                return this._PartNum;
            }
            set
            {
                this._PartNum = value;
                if ((this._trackChanges == true))
                {
                    this.SetSpecifiedProperty(((int)(DualUOMConversionRow.DualUOMConversionRowColumnName.PartNum)), true);
                }
            }
        }

        public void SetPartNumUnspecified()
        {
            this._PartNum = string.Empty;
            if ((this._trackChanges == true))
            {
                this.SetSpecifiedProperty(((int)(DualUOMConversionRow.DualUOMConversionRowColumnName.PartNum)), false);
            }
        }
        
        /// <summary>
        /// Desc: PartDescription   Label: PartDescription   Column: PartDescription
        ///</summary>   
        [DataMember()]
        [Ice.UnboundFieldAttribute()]
        public string PartDescription
        {
            get
            {
                return this._PartDescription;
            }
            set
            {
                this._PartDescription = value;
                if ((this._trackChanges == true))
                {
                    this.SetSpecifiedProperty(((int)(DualUOMConversionRow.DualUOMConversionRowColumnName.PartDescription)), true);
                }
            }
        }

        public void SetPartDescriptionUnspecified()
        {
            this._PartDescription = string.Empty;
            if ((this._trackChanges == true))
            {
                this.SetSpecifiedProperty(((int)(DualUOMConversionRow.DualUOMConversionRowColumnName.PartDescription)), false);
            }
        }
        
        /// <summary>
        /// Desc: SysRowID   Label: SysRowID   Column: SysRowID
        ///</summary>   
        [DataMember()]
        [Ice.UnboundFieldAttribute()]
        public override System.Guid SysRowID
        {
            get
            {
                return this._SysRowID;
            }
            set
            {
                this._SysRowID = value;
                if ((this._trackChanges == true))
                {
                    this.SetSpecifiedProperty(((int)(DualUOMConversionRow.DualUOMConversionRowColumnName.SysRowID)), true);
                }
            }
        }

        public void SetSysRowIDUnspecified()
        {
            this._SysRowID = Guid.Empty;
            if ((this._trackChanges == true))
            {
                this.SetSpecifiedProperty(((int)(DualUOMConversionRow.DualUOMConversionRowColumnName.SysRowID)), false);
            }
        }
        
        /// <summary>
        /// Desc: RowMod   Label: RowMod   Column: RowMod
        ///</summary>   
        [DataMember()]
        [Ice.UnboundFieldAttribute()]
        public override string RowMod
        {
            get
            {
                return this._RowMod;
            }
            set
            {
                this._RowMod = value;
                if ((this._trackChanges == true))
                {
                    this.SetSpecifiedProperty(((int)(DualUOMConversionRow.DualUOMConversionRowColumnName.RowMod)), true);
                }
            }
        }
        
        [DataMember()]
        [Ice.UnboundFieldAttribute()]
        public override byte[] SpecifiedProperties
        {
            get
            {
                return this._SpecifiedProperties;
            }
            set
            {
                this._SpecifiedProperties = value;
            }
        }

        public override string GetTableName()
        {
            return "DualUOMConversion";
        }

        public override string GetSchemaName()
        {
            return "";
        }

        public override string GetDatabaseTableName()
        {
            return "";
        }
        public override void InitializeRow()
        {
            base.InitializeRow();
            base.CreateSpecificProperties(((int)(DualUOMConversionRow.DualUOMConversionRowColumnName.SpecifiedProperties)));
            DualUOMConversionRow.InitializeValues(this);
        }

        protected static void InitializeValues(DualUOMConversionRow row)
        {
            row._Company = string.Empty;
            row._UniqueKey = 0;
            row._FromUM = string.Empty;
            row._ToUM = string.Empty;
            row._DualUOMClassID = string.Empty;
            row._UOMClassID = string.Empty;
            row._FromQuantity = default(decimal);
            row._ToQuantity = default(decimal);
            row._PartNum = string.Empty;
            row._PartDescription = string.Empty;
            row._SysRowID = System.Guid.Empty;
            row._RowMod = string.Empty;
        }

        [System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializing(StreamingContext context)
        {
            this._trackChanges = false;
            this.InitializeRow();
        }

        [System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserialized(StreamingContext context)
        {
            this._trackChanges = true;
        }

        public override void Deserialize(System.IO.Stream stream)
        {
            this.SpecifiedProperties = Ice.Utility.Serializer.DeserializeBytes(stream);
            try
            {
                this._trackChanges = false;
                this.Company = Ice.Utility.Serializer.DeserializeString(stream);
                this.UniqueKey = Ice.Utility.Serializer.DeserializeInt32(stream);
                this.FromUM = Ice.Utility.Serializer.DeserializeString(stream);
                this.ToUM = Ice.Utility.Serializer.DeserializeString(stream);
                this.DualUOMClassID = Ice.Utility.Serializer.DeserializeString(stream);
                this.UOMClassID = Ice.Utility.Serializer.DeserializeString(stream);
                this.FromQuantity = Ice.Utility.Serializer.DeserializeDecimal(stream);
                this.ToQuantity = Ice.Utility.Serializer.DeserializeDecimal(stream);
                this.PartNum = Ice.Utility.Serializer.DeserializeString(stream);
                this.PartDescription = Ice.Utility.Serializer.DeserializeString(stream);
                this.SysRowID = Ice.Utility.Serializer.DeserializeGuid(stream);
                this.RowMod = Ice.Utility.Serializer.DeserializeString(stream);
            }
            finally
            {
                this._trackChanges = true;
            }
        }
        
        public override void Serialize(System.IO.Stream stream)
        {
            Ice.Utility.Serializer.Serialize(this.SpecifiedProperties, stream);
            Ice.Utility.Serializer.Serialize(this.Company, stream);
            Ice.Utility.Serializer.Serialize(this.UniqueKey, stream);
            Ice.Utility.Serializer.Serialize(this.FromUM, stream);
            Ice.Utility.Serializer.Serialize(this.ToUM, stream);
            Ice.Utility.Serializer.Serialize(this.DualUOMClassID, stream);
            Ice.Utility.Serializer.Serialize(this.UOMClassID, stream);
            Ice.Utility.Serializer.Serialize(this.FromQuantity, stream);
            Ice.Utility.Serializer.Serialize(this.ToQuantity, stream);
            Ice.Utility.Serializer.Serialize(this.PartNum, stream);
            Ice.Utility.Serializer.Serialize(this.PartDescription, stream);
            Ice.Utility.Serializer.Serialize(this.SysRowID, stream);
            Ice.Utility.Serializer.Serialize(this.RowMod, stream);
        }
		public override GetKeyValuesDelegate KeyValuesDelegate => ()=>new object[] {Company, UniqueKey};
        public override GetKeyNamesDelegate KeyNamesDelegate => ()=>new string[] {"Company", "UniqueKey"};
		public override GetKeysNameValuePairsDelegate KeysNameValuePairsDelegate =>  ()=>new System.Collections.Generic.KeyValuePair<string, object>[] {new System.Collections.Generic.KeyValuePair<string, object>("Company", Company), new System.Collections.Generic.KeyValuePair<string, object>("UniqueKey", UniqueKey)};
        public override string ToString()
        {
            return this.Company.ToString() + ", " + UniqueKey.ToString();
        }
    }

    /// <summary>
    /// The tableset of DualUOMConversion: its one table, DualUOMConversion, as it travels to and from the service.
    ///</summary>
    [DataContract]
    public class DualUOMConversionTableset : Ice.IceTableset
    {
        [DataMember()]
        public List<DualUOMConversionRow> DualUOMConversion { get; set; } = new List<DualUOMConversionRow>();
    }
}
