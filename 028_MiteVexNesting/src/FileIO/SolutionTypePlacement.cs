namespace MiteVex.Nesting.FileIO
{
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://globalnest.fe.up.pt/nesting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class solutionTypePlacement {
        
        private string idBoardField;
        
        private string boardNumberField;
        
        private string idPieceField;
        
        private decimal xField;
        
        private bool xFieldSpecified;
        
        private decimal yField;
        
        private bool yFieldSpecified;
        
        private decimal angleField;
        
        private bool angleFieldSpecified;
        
        private mirrorType mirrorField;
        
        private bool mirrorFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string idBoard {
            get {
                return this.idBoardField;
            }
            set {
                this.idBoardField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string boardNumber {
            get {
                return this.boardNumberField;
            }
            set {
                this.boardNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string idPiece {
            get {
                return this.idPieceField;
            }
            set {
                this.idPieceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal x {
            get {
                return this.xField;
            }
            set {
                this.xField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xSpecified {
            get {
                return this.xFieldSpecified;
            }
            set {
                this.xFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal y {
            get {
                return this.yField;
            }
            set {
                this.yField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ySpecified {
            get {
                return this.yFieldSpecified;
            }
            set {
                this.yFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal angle {
            get {
                return this.angleField;
            }
            set {
                this.angleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool angleSpecified {
            get {
                return this.angleFieldSpecified;
            }
            set {
                this.angleFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public mirrorType mirror {
            get {
                return this.mirrorField;
            }
            set {
                this.mirrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mirrorSpecified {
            get {
                return this.mirrorFieldSpecified;
            }
            set {
                this.mirrorFieldSpecified = value;
            }
        }
    }



}
