namespace Jpk.Forms.JPK_KR_PD_1 {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2024/09/04/09041/")]
    public class JPKDziennikKontoZapis {
        
        private string z_1Field;
        
        private string z_2Field;
        
        private string z_3Field;
        
        private object[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        public JPKDziennikKontoZapis() {
            this.z_3Field = null;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Z_1 {
            get {
                return this.z_1Field;
            }
            set {
                this.z_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Z_2 {
            get {
                return this.z_2Field;
            }
            set {
                this.z_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Z_3 {
            get {
                return this.z_3Field;
            }
            set {
                this.z_3Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? Z_4
        {
            get
            {
                return ((decimal?)(this.GetValue(Jpk.Forms.JPK_KR_PD_1.ItemsChoiceType.Z_4)));
            }
            set
            {
                this.SetValue(Jpk.Forms.JPK_KR_PD_1.ItemsChoiceType.Z_4, value);
            }
        }
        /// <remarks/>

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? Z_5
        {
            get
            {
                return ((decimal?)(this.GetValue(Jpk.Forms.JPK_KR_PD_1.ItemsChoiceType.Z_5)));
            }
            set
            {
                this.SetValue(Jpk.Forms.JPK_KR_PD_1.ItemsChoiceType.Z_5, value);
            }
        }
        /// <remarks/>

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Z_6
        {
            get
            {
                return this.GetValue(Jpk.Forms.JPK_KR_PD_1.ItemsChoiceType.Z_6)?.ToString();
            }
            set
            {
                object value2 = null;
                if (value != null)
                {
                    value2 = System.Enum.Parse(typeof(TKodWaluty), value);
                }
                this.SetValue(Jpk.Forms.JPK_KR_PD_1.ItemsChoiceType.Z_6, value2);
            }
        }
        /// <remarks/>

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? Z_7
        {
            get
            {
                return ((decimal?)(this.GetValue(Jpk.Forms.JPK_KR_PD_1.ItemsChoiceType.Z_7)));
            }
            set
            {
                this.SetValue(Jpk.Forms.JPK_KR_PD_1.ItemsChoiceType.Z_7, value);
            }
        }
        /// <remarks/>

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? Z_8
        {
            get
            {
                return ((decimal?)(this.GetValue(Jpk.Forms.JPK_KR_PD_1.ItemsChoiceType.Z_8)));
            }
            set
            {
                this.SetValue(Jpk.Forms.JPK_KR_PD_1.ItemsChoiceType.Z_8, value);
            }
        }
        /// <remarks/>

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Z_9
        {
            get
            {
                return this.GetValue(Jpk.Forms.JPK_KR_PD_1.ItemsChoiceType.Z_9)?.ToString();
            }
            set
            {
                object value2 = null;
                if (value != null)
                {
                    value2 = System.Enum.Parse(typeof(TKodWaluty), value);
                }
                this.SetValue(Jpk.Forms.JPK_KR_PD_1.ItemsChoiceType.Z_9, value2);
            }
        }
        private object GetValue(Jpk.Forms.JPK_KR_PD_1.ItemsChoiceType item)
        {
            if ((this.itemsElementNameField != null))
            {
                int index = System.Array.IndexOf(this.itemsElementNameField, item);
                if ((index >= 0))
                {
                    return this.itemsField[index];
                }
            }

            return null;
        }

        private void SetValue(Jpk.Forms.JPK_KR_PD_1.ItemsChoiceType item, object value)
        {
            int index = this.GetItemIndex(item);

            if ((index >= 0))
            {
                if ((value == null))
                {
                    Jpk.Forms.Common.ArrayHelper.RemoveItem(ref this.itemsElementNameField, index);
                    Jpk.Forms.Common.ArrayHelper.RemoveItem(ref this.itemsField, index);
                    return;
                }
                this.itemsField[index] = value;
                return;
            }

            int insert = ((int)(item));
            int position = 0;
            if ((this.itemsElementNameField != null))
            {
                position = this.itemsElementNameField.Length;
                for (int i = 0; (i < this.itemsElementNameField.Length); i = (i + 1))
                {
                    if (((int)(this.itemsElementNameField[i])) > insert)
                    {
                        position = i;
                        break;
                    }
                }
            }

            Jpk.Forms.Common.ArrayHelper.InsertItem(ref this.itemsElementNameField, item, position);
            Jpk.Forms.Common.ArrayHelper.InsertItem(ref this.itemsField, value, position);
        }

        private int GetItemIndex(Jpk.Forms.JPK_KR_PD_1.ItemsChoiceType item)
        {
            if ((this.itemsElementNameField != null))
            {
                return System.Array.IndexOf(this.itemsElementNameField, item);
            }

            return -1;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Z_4", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("Z_5", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("Z_6", typeof(TKodWaluty))]
        [System.Xml.Serialization.XmlElementAttribute("Z_7", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("Z_8", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("Z_9", typeof(TKodWaluty))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
}
