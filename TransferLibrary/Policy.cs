/*
 * Holds plain data classes for a policy with its parties, risk, coverages and deductions, plus
 * classes bound to an XML policy list response through XmlSerializer attributes. The attributes
 * map each property to an element or attribute name and namespace. Deserialization fills a
 * property only when both the name and the namespace match the incoming XML.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TransferLibrary
{
    #region Policy
    /// <summary>
    /// Poliçe
    /// </summary>
    public class Policy
    {
        public DateInformation DateInformation { get; set; }
        public CurrentPolicy CurrentPolicy { get; set; }
        public PreviousPolicy PreviousPolicy { get; set; }
        public GroupPolicy GroupPolicy { get; set; }
        /// <summary>
        /// The list properties default to null when unset, so check them before enumerating.
        /// </summary>
        public List<PartyList> PartyList { get; set; }
        public Risk Risk { get; set; }
        public List<QuestionList> QuestionList { get; set; }
        public List<CoverageList> CoverageList { get; set; }
        public List<PolicyDeductionList> PolicyDeductionList { get; set; }
        public Explanation Explanation { get; set; }
        public List<object> ClauseList { get; set; }
        public List<object> NoteList { get; set; }
        public List<object> AuthorizeList { get; set; }
        public PolicyDetail PolicyDetail { get; set; }
        public Collections Collections { get; set; }
    }

    /// <summary>
    /// Poliçe kesinti listesi
    /// </summary>
    public class PolicyDeductionList
    {
        public int Code { get; set; }
        public int TypeCode { get; set; }
        public decimal Amount { get; set; }
        public decimal LCAmount { get; set; }
    }

    /// <summary>
    /// Poliçe detayı
    /// </summary>
    public class PolicyDetail
    {
        public int IssuePartType { get; set; }
        public string IssuePartNo { get; set; }
        public string ProposalCreatedPartNo { get; set; }
        public string LastUserName { get; set; }
    }
    #endregion

    #region XML - Get Policy List
    /// <summary>
    /// Bağlanılan XML Root'u
    /// </summary>
    [XmlRoot(ElementName = "PolicyList", Namespace = "http://tempuri.org/")]
    public class PolicyList
    {
        /// <summary>
        /// Mesajlar sits in a different namespace from the root and List elements, so a response
        /// that puts it in the root namespace leaves this property null.
        /// </summary>
        [XmlElement(ElementName = "Mesajlar", Namespace = "http://www.axaoyak.com/data")]
        public Mesajlar Mesajlar { get; set; }
        [XmlElement(ElementName = "List", Namespace = "http://tempuri.org/")]
        public List List { get; set; }
        /// <summary>
        /// Binding to the xmlns namespace makes these two properties capture the xsd and xsi prefix
        /// declarations on the root as strings.
        /// </summary>
        [XmlAttribute(AttributeName = "xsd", Namespace = "http://www.w3.org/2000/xmlns/")]
        public string Xsd { get; set; }
        [XmlAttribute(AttributeName = "xsi", Namespace = "http://www.w3.org/2000/xmlns/")]
        public string Xsi { get; set; }
        [XmlAttribute(AttributeName = "xmlns")]
        public string Xmlns { get; set; }
    }

    /// <summary>
    /// Ürünler
    /// </summary>
    [XmlRoot(ElementName = "Products", Namespace = "http://tempuri.org/")]
    public class Products
    {
        /// <summary>
        /// The element names keep their underscores to match the XML exactly, so a property may be
        /// renamed but its ElementName must stay unchanged.
        /// </summary>
        [XmlElement(ElementName = "Branches", Namespace = "http://tempuri.org/")]
        public Branches Branches { get; set; }
        [XmlElement(ElementName = "Products_Id", Namespace = "http://tempuri.org/")]
        public string Products_Id { get; set; }
        [XmlElement(ElementName = "MainProducts_Id", Namespace = "http://tempuri.org/")]
        public string MainProducts_Id { get; set; }
        [XmlElement(ElementName = "Products_Name", Namespace = "http://tempuri.org/")]
        public string Products_Name { get; set; }
    }

    /// <summary>
    /// Poliçe - Teklif detayları
    /// </summary>
    public class PolicyProposalList
    {
        /// <summary>
        /// Every field is a string, number-like ones such as PolicyNo and RenewalNo included, so no
        /// numeric parsing or formatting is applied to them.
        /// </summary>
        public string ProductNo { get; set; }
        public string ProductName { get; set; }
        public string PolicyNo { get; set; }
        public string RenewalNo { get; set; }
        public string EndorsNo { get; set; }
        public string EndorsTypeCode { get; set; }
        public string PolicyStatus { get; set; }
    }
    #endregion
}
