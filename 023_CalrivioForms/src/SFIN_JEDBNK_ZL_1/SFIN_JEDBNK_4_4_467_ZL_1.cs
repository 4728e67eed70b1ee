using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Calrivio.Forms.SFIN_JEDBNK_ZL_1
{
    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [XmlType(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/BankStruktury")]
    public class ZestZmianWKapitaleBankII : TKwotyPozycji
    {

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;

        private ZestZmianWKapitaleBankIIII_1 iI_1Field;

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;

        private ZestZmianWKapitaleBankIIII_2 iI_2Field;

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;

        private ZestZmianWKapitaleBankIIII_3 iI_3Field;

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_4Field;

        private ZestZmianWKapitaleBankIIII_4 iI_4Field;

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_5Field;

        private ZestZmianWKapitaleBankIIII_5 iI_5Field;

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_6Field;

        private ZestZmianWKapitaleBankIIII_6 iI_6Field;

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_7Field;

        private ZestZmianWKapitaleBankIIII_7 iI_7Field;

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_8Field;

        public ZestZmianWKapitaleBankII()
        {
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }

        public ZestZmianWKapitaleBankIIII_1 II_1
        {
            get
            {
                return this.iI_1Field;
            }
            set
            {
                this.iI_1Field = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }

        public ZestZmianWKapitaleBankIIII_2 II_2
        {
            get
            {
                return this.iI_2Field;
            }
            set
            {
                this.iI_2Field = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_3
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_3Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_3Field = value;
            }
        }

        public ZestZmianWKapitaleBankIIII_3 II_3
        {
            get
            {
                return this.iI_3Field;
            }
            set
            {
                this.iI_3Field = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_4")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_4
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_4Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_4Field = value;
            }
        }

        public ZestZmianWKapitaleBankIIII_4 II_4
        {
            get
            {
                return this.iI_4Field;
            }
            set
            {
                this.iI_4Field = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_5")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_5
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_5Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_5Field = value;
            }
        }

        public ZestZmianWKapitaleBankIIII_5 II_5
        {
            get
            {
                return this.iI_5Field;
            }
            set
            {
                this.iI_5Field = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_6")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_6
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_6Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_6Field = value;
            }
        }

        public ZestZmianWKapitaleBankIIII_6 II_6
        {
            get
            {
                return this.iI_6Field;
            }
            set
            {
                this.iI_6Field = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_7")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_7
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_7Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_7Field = value;
            }
        }

        public ZestZmianWKapitaleBankIIII_7 II_7
        {
            get
            {
                return this.iI_7Field;
            }
            set
            {
                this.iI_7Field = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_8")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_8
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_8Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_8Field = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/BankStruktury")]
    public class ZestZmianWKapitaleBankIIII_1 : TKwotyPozycji
    {

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;

        private ZestZmianWKapitaleBankIIII_1II_1_1 iI_1_1Field;

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;

        private TPozycjaSprawozdania iI_1_2Field;

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;

        public ZestZmianWKapitaleBankIIII_1()
        {
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }

        public ZestZmianWKapitaleBankIIII_1II_1_1 II_1_1
        {
            get
            {
                return this.iI_1_1Field;
            }
            set
            {
                this.iI_1_1Field = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }

        public TPozycjaSprawozdania II_1_2
        {
            get
            {
                return this.iI_1_2Field;
            }
            set
            {
                this.iI_1_2Field = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_3
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_3Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_3Field = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/BankStruktury")]
    public class ZestZmianWKapitaleBankIIII_1II_1_1 : TKwotyPozycji
    {

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;

        private ZestZmianWKapitaleBankIIII_1II_1_1II_1_1_A iI_1_1_AField;

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;

        private ZestZmianWKapitaleBankIIII_1II_1_1II_1_1_B iI_1_1_BField;

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;

        public ZestZmianWKapitaleBankIIII_1II_1_1()
        {
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }

        public ZestZmianWKapitaleBankIIII_1II_1_1II_1_1_A II_1_1_A
        {
            get
            {
                return this.iI_1_1_AField;
            }
            set
            {
                this.iI_1_1_AField = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }

        public ZestZmianWKapitaleBankIIII_1II_1_1II_1_1_B II_1_1_B
        {
            get
            {
                return this.iI_1_1_BField;
            }
            set
            {
                this.iI_1_1_BField = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_3
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_3Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_3Field = value;
            }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [XmlType(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/BankStruktury")]
    public class ZestZmianWKapitaleBankIIII_1II_1_1II_1_1_A : TKwotyPozycji
    {

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;

        private TPozycjaSprawozdania iI_1_1_A_1Field;

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;

        public ZestZmianWKapitaleBankIIII_1II_1_1II_1_1_A()
        {
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }

        public TPozycjaSprawozdania II_1_1_A_1
        {
            get
            {
                return this.iI_1_1_A_1Field;
            }
            set
            {
                this.iI_1_1_A_1Field = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/BankStruktury")]
    public class ZestZmianWKapitaleBankIIII_1II_1_1II_1_1_B : TKwotyPozycji
    {

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;

        private TPozycjaSprawozdania iI_1_1_B_1Field;

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;

        public ZestZmianWKapitaleBankIIII_1II_1_1II_1_1_B()
        {
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }

        public TPozycjaSprawozdania II_1_1_B_1
        {
            get
            {
                return this.iI_1_1_B_1Field;
            }
            set
            {
                this.iI_1_1_B_1Field = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [XmlType(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/BankStruktury")]
    public class ZestZmianWKapitaleBankIIII_2 : TKwotyPozycji
    {

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;

        private ZestZmianWKapitaleBankIIII_2II_2_1 iI_2_1Field;

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;

        private TPozycjaSprawozdania iI_2_2Field;

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;

        public ZestZmianWKapitaleBankIIII_2()
        {
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }

        public ZestZmianWKapitaleBankIIII_2II_2_1 II_2_1
        {
            get
            {
                return this.iI_2_1Field;
            }
            set
            {
                this.iI_2_1Field = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }

        public TPozycjaSprawozdania II_2_2
        {
            get
            {
                return this.iI_2_2Field;
            }
            set
            {
                this.iI_2_2Field = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_3
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_3Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_3Field = value;
            }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [XmlType(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/BankStruktury")]
    public class ZestZmianWKapitaleBankIIII_2II_2_1 : TKwotyPozycji
    {

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;

        private ZestZmianWKapitaleBankIIII_2II_2_1II_2_1_A iI_2_1_AField;

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;

        private ZestZmianWKapitaleBankIIII_2II_2_1II_2_1_B iI_2_1_BField;

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;

        public ZestZmianWKapitaleBankIIII_2II_2_1()
        {
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }

        public ZestZmianWKapitaleBankIIII_2II_2_1II_2_1_A II_2_1_A
        {
            get
            {
                return this.iI_2_1_AField;
            }
            set
            {
                this.iI_2_1_AField = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }

        public ZestZmianWKapitaleBankIIII_2II_2_1II_2_1_B II_2_1_B
        {
            get
            {
                return this.iI_2_1_BField;
            }
            set
            {
                this.iI_2_1_BField = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_3
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_3Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_3Field = value;
            }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [XmlType(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/BankStruktury")]
    public class ZestZmianWKapitaleBankIIII_2II_2_1II_2_1_A : TKwotyPozycji
    {

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;

        private TPozycjaSprawozdania iI_2_1_A_1Field;

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;

        private TPozycjaSprawozdania iI_2_1_A_2Field;

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;

        private TPozycjaSprawozdania iI_2_1_A_3Field;

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_4Field;

        public ZestZmianWKapitaleBankIIII_2II_2_1II_2_1_A()
        {
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }

        public TPozycjaSprawozdania II_2_1_A_1
        {
            get
            {
                return this.iI_2_1_A_1Field;
            }
            set
            {
                this.iI_2_1_A_1Field = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }

        public TPozycjaSprawozdania II_2_1_A_2
        {
            get
            {
                return this.iI_2_1_A_2Field;
            }
            set
            {
                this.iI_2_1_A_2Field = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_3
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_3Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_3Field = value;
            }
        }

        public TPozycjaSprawozdania II_2_1_A_3
        {
            get
            {
                return this.iI_2_1_A_3Field;
            }
            set
            {
                this.iI_2_1_A_3Field = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_4")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_4
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_4Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_4Field = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/BankStruktury")]
    public class ZestZmianWKapitaleBankIIII_2II_2_1II_2_1_B : TKwotyPozycji
    {

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;

        private TPozycjaSprawozdania iI_2_1_B_1Field;

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;

        public ZestZmianWKapitaleBankIIII_2II_2_1II_2_1_B()
        {
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }

        public TPozycjaSprawozdania II_2_1_B_1
        {
            get
            {
                return this.iI_2_1_B_1Field;
            }
            set
            {
                this.iI_2_1_B_1Field = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/BankStruktury")]
    public class ZestZmianWKapitaleBankIIII_3 : TKwotyPozycji
    {

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;

        private ZestZmianWKapitaleBankIIII_3II_3_1 iI_3_1Field;

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;

        private TPozycjaSprawozdania iI_3_2Field;

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;

        public ZestZmianWKapitaleBankIIII_3()
        {
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }

        public ZestZmianWKapitaleBankIIII_3II_3_1 II_3_1
        {
            get
            {
                return this.iI_3_1Field;
            }
            set
            {
                this.iI_3_1Field = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }

        public TPozycjaSprawozdania II_3_2
        {
            get
            {
                return this.iI_3_2Field;
            }
            set
            {
                this.iI_3_2Field = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_3
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_3Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_3Field = value;
            }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [XmlType( AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/BankStruktury")]
    public class ZestZmianWKapitaleBankIIII_3II_3_1 : TKwotyPozycji
    {

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;

        private TPozycjaSprawozdania iI_3_1_AField;

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;

        private ZestZmianWKapitaleBankIIII_3II_3_1II_3_1_B iI_3_1_BField;

        public ZestZmianWKapitaleBankIIII_3II_3_1()
        {
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }

        public TPozycjaSprawozdania II_3_1_A
        {
            get
            {
                return this.iI_3_1_AField;
            }
            set
            {
                this.iI_3_1_AField = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }

        public ZestZmianWKapitaleBankIIII_3II_3_1II_3_1_B II_3_1_B
        {
            get
            {
                return this.iI_3_1_BField;
            }
            set
            {
                this.iI_3_1_BField = value;
            }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [XmlType(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/BankStruktury")]
    public class ZestZmianWKapitaleBankIIII_3II_3_1II_3_1_B : TKwotyPozycji
    {

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;

        private TPozycjaSprawozdania iI_3_1_B_1Field;

        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;

        public ZestZmianWKapitaleBankIIII_3II_3_1II_3_1_B()
        {
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }

        public TPozycjaSprawozdania II_3_1_B_1
        {
            get
            {
                return this.iI_3_1_B_1Field;
            }
            set
            {
                this.iI_3_1_B_1Field = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }
    }
}
