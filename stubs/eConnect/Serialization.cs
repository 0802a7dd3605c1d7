// Stand-in replacement of Microsoft.Dynamics.GP.eConnect.Serialization (not served): the eConnect
// document classes, in the style that xsd.exe gives them, with the fields that the program sets.
// XmlSerializer turns an eConnectType into the document that eConnectMethods (eConnectMethods.cs
// beside this file) receives.

namespace Microsoft.Dynamics.GP.eConnect.Serialization
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("eConnect", Namespace = "", IsNullable = false)]
    public partial class eConnectType
    {
        [System.Xml.Serialization.XmlElementAttribute("PMTransactionType")]
        public PMTransactionType[] PMTransactionType;
        [System.Xml.Serialization.XmlElementAttribute("PAEmployeeExpenseType")]
        public PAEmployeeExpenseType[] PAEmployeeExpenseType;
        [System.Xml.Serialization.XmlElementAttribute("PATimeSheetsType")]
        public PATimeSheetsType[] PATimeSheetsType;
        [System.Xml.Serialization.XmlElementAttribute("RQeConnectOutType")]
        public RQeConnectOutType[] RQeConnectOutType;
    }

    [System.SerializableAttribute()]
    public partial class RQeConnectOutType
    {
        public eConnectOut eConnectOut;
    }

    [System.SerializableAttribute()]
    public partial class eConnectOut
    {
        public string DOCTYPE;
        public short OUTPUTTYPE;
        public string WhereClause;
        public short FORLIST;
    }

    [System.SerializableAttribute()]
    public partial class PMTransactionType
    {
        [System.Xml.Serialization.XmlArrayItemAttribute("taPMTransactionTaxInsert", IsNullable = false)]
        public taPMTransactionTaxInsert_ItemsTaPMTransactionTaxInsert[] taPMTransactionTaxInsert_Items;
        [System.Xml.Serialization.XmlArrayItemAttribute("taPMDistribution", IsNullable = false)]
        public taPMDistribution_ItemsTaPMDistribution[] taPMDistribution_Items;
        [System.Xml.Serialization.XmlArrayItemAttribute("taAnalyticsDistribution", IsNullable = false)]
        public taAnalyticsDistribution_ItemsTaAnalyticsDistribution[] taAnalyticsDistribution_Items;
        public taPMTransactionInsert taPMTransactionInsert;
    }

    [System.SerializableAttribute()]
    public partial class taPMTransactionInsert
    {
        public string BACHNUMB;
        public string VCHNUMWK;
        public string VENDORID;
        public string DOCNUMBR;
        public short DOCTYPE;
        public decimal DOCAMNT;
        public string DOCDATE;
        public string PSTGDATE;
        public decimal PRCHAMNT;
        public decimal CHRGAMNT;
        public string TRXDSCRN;
        public string BatchCHEKBKID;
        public short CREATEDIST;
        public string USRDEFND1;
        public string USRDEFND4;
        public string USRDEFND5;
    }

    [System.SerializableAttribute()]
    public partial class taPMTransactionTaxInsert_ItemsTaPMTransactionTaxInsert
    {
        public string BACHNUMB;
        public string TAXDTLID;
        public decimal TAXAMNT;
        public decimal TXDTTPUR;
    }

    [System.SerializableAttribute()]
    public partial class taPMDistribution_ItemsTaPMDistribution
    {
        public short DOCTYPE;
        public string VCHRNMBR;
        public string VENDORID;
        public short DISTTYPE;
        public string ACTNUMST;
        public decimal DEBITAMT;
        public decimal CRDTAMNT;
        public string DistRef;
        public string USRDEFND1;
        public string USRDEFND2;
        public string USRDEFND3;
        public string USRDEFND4;
        public string USRDEFND5;
    }

    [System.SerializableAttribute()]
    public partial class taAnalyticsDistribution_ItemsTaAnalyticsDistribution
    {
        public string DOCNMBR;
        public short DOCTYPE;
        public string ACTNUMST;
        public int DistSequence;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistSequenceSpecified;
        public int aaSubLedgerDistID;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aaSubLedgerDistIDSpecified;
        public string aaTrxDim;
        public string aaTrxDimCode;
        /// <summary>
        /// Setting this flag or aaTrxCodeIDSpecified changes nothing in the serialized XML here,
        /// because this stub has no aaTrxDimID or aaTrxCodeID field for them to switch on. In the
        /// library class, those fields exist and these flags decide whether they are written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aaTrxDimIDSpecified;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aaTrxCodeIDSpecified;
        public decimal AMOUNT;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AMOUNTSpecified;
        public decimal aaAssignedPercent;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aaAssignedPercentSpecified;
        public short UpdateIfExists;
    }

    [System.SerializableAttribute()]
    public partial class POPReceivingsType
    {
        /// <summary>
        /// This stub's eConnectType has no field of this type, so XmlSerializer never writes a
        /// POPReceivingsType into an eConnect document, unlike the library's eConnectType, which
        /// carries a POPReceivingsType array.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("taPopRcptLineInsert", IsNullable = false)]
        public taPopRcptLineInsert_ItemsTaPopRcptLineInsert[] taPopRcptLineInsert_Items;
    }

    [System.SerializableAttribute()]
    public partial class taPopRcptLineInsert_ItemsTaPopRcptLineInsert
    {
        public string POPRCTNM;
        public string VENDORID;
    }

    [System.SerializableAttribute()]
    public partial class PAEmployeeExpenseType
    {
        public taPAEmpExpenseHdrInsert taPAEmpExpenseHdrInsert;
        [System.Xml.Serialization.XmlArrayItemAttribute("taPAEmpExpenseLineInsert", IsNullable = false)]
        public taPAEmpExpenseLineInsert_ItemsTaPAEmpExpenseLineInsert[] taPAEmpExpenseLineInsert_Items;
    }

    [System.SerializableAttribute()]
    public partial class taPAEmpExpenseHdrInsert
    {
        public string BACHNUMB;
        public string PAerdocnumber;
        public short PAertrxtype;
        public string EMPLOYID;
        public string PAVENADDRESSID;
        public string PADOCDT;
        public string PAStartDate;
        public string PAEnDate;
        public string CURNCYID;
    }

    [System.SerializableAttribute()]
    public partial class taPAEmpExpenseLineInsert_ItemsTaPAEmpExpenseLineInsert
    {
        public string PAerdocnumber;
        public short PAertrxtype;
        public string EMPLOYID;
        public string PADT;
        public string PAPROJNUMBER;
        public string PACOSTCATID;
        public decimal PAQtyQ;
        public string PAUnit_of_Measure;
        public decimal PAUNITCOST;
        public short PAbllngtype;
        public string CURNCYID;
    }

    [System.SerializableAttribute()]
    public partial class PATimeSheetsType
    {
        public taPATimeSheetHdrInsert taPATimeSheetHdrInsert;
        [System.Xml.Serialization.XmlArrayItemAttribute("taPATimeSheetLineInsert", IsNullable = false)]
        public taPATimeSheetLineInsert_ItemsTaPATimeSheetLineInsert[] taPATimeSheetLineInsert_Items;
    }

    [System.SerializableAttribute()]
    public partial class taPATimeSheetHdrInsert
    {
        public short PATSTYP;
        public string PATSNO;
        public string PADOCDT;
        public string BACHNUMB;
        public string EMPLOYID;
        public int PAREPD;
        public string PAREPDT;
        public string CURNCYID;
        public string PAREFNO;
        public string PAreptsuff;
        public string PACOMM;
    }

    [System.SerializableAttribute()]
    public partial class taPATimeSheetLineInsert_ItemsTaPATimeSheetLineInsert
    {
        public short PATSTYP;
        public string PATSNO;
        public string EMPLOYID;
        public string CURNCYID;
        public short PAbllngtype;
        public string PADT;
        public string PAPROJNUMBER;
        public string PACOSTCATID;
        public decimal PAQtyQ;
        public string PAPayCode;
        public string PAtx500;
    }
}
