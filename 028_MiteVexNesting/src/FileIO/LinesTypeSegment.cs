namespace MiteVex.Nesting.FileIO
{
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://globalnest.fe.up.pt/nesting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LinesTypeSegment {
        
        private string nField;
        
        private decimal x0Field;
        
        private bool x0FieldSpecified;
        
        private decimal y0Field;
        
        private bool y0FieldSpecified;
        
        private decimal x1Field;
        
        private bool x1FieldSpecified;
        
        private decimal y1Field;
        
        private bool y1FieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string n {
            get {
                return this.nField;
            }
            set {
                this.nField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal x0 {
            get {
                return this.x0Field;
            }
            set {
                this.x0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool x0Specified {
            get {
                return this.x0FieldSpecified;
            }
            set {
                this.x0FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal y0 {
            get {
                return this.y0Field;
            }
            set {
                this.y0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool y0Specified {
            get {
                return this.y0FieldSpecified;
            }
            set {
                this.y0FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal x1 {
            get {
                return this.x1Field;
            }
            set {
                this.x1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool x1Specified {
            get {
                return this.x1FieldSpecified;
            }
            set {
                this.x1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal y1 {
            get {
                return this.y1Field;
            }
            set {
                this.y1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool y1Specified {
            get {
                return this.y1FieldSpecified;
            }
            set {
                this.y1FieldSpecified = value;
            }
        }
    }



}
