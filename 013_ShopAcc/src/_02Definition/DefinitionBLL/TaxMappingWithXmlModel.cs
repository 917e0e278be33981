/*
 * Reads the service-and-goods list from AllserviceStuff.xml under the application's startup
 * folder. GetXmlFile hands back the loaded XmlDocument as it is. GetXml walks the document's
 * elements and copies the known child elements of each item into a TaxMappingWithXmlModel. When
 * the file is missing, GetXmlFile returns null and GetXml returns an empty list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace ShopAcc._02Definition.DefinitionBLL
{
    public class TaxMappingWithXmlModel
    {
        /// <summary>
        /// GetXml leaves this property and GtinCode at their defaults. The item's ID element is
        /// stored in Code instead.
        /// </summary>
        public long ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string Date { get; set; }
        public string RunDate { get; set; }
        public string ExpirationDate { get; set; }
        public string SpecialOrGeneral { get; set; }
        public string TaxableOrFree { get; set; }
        public string Vat { get; set; }
        public string VatCustomPurposes { get; set; }
        public string GtinCode { get; set; }

        public static XmlDocument GetXmlFile()
        {
            List<TaxMappingWithXmlModel> entryList = new List<TaxMappingWithXmlModel>();
            if (File.Exists(Application.StartupPath + "/CalsatoTaxFile/AllserviceStuff.xml"))
            {
                XmlDocument doc = new XmlDocument();
                // A null resolver stops Load from fetching external DTDs or entities that the file
                // refers to.
                doc.XmlResolver = null;
                doc.Load(Application.StartupPath + "/CalsatoTaxFile/AllserviceStuff.xml");

                return doc;


            }
            else
                return null;
        }

        public static List<TaxMappingWithXmlModel> GetXml()
        {
            List<TaxMappingWithXmlModel> entryList = new List<TaxMappingWithXmlModel>();

            if (File.Exists(Application.StartupPath + "/CalsatoTaxFile/AllserviceStuff.xml"))
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(Application.StartupPath + "/CalsatoTaxFile/AllserviceStuff.xml");




                // Takes the document's second child as the item container. This fits a file that
                // starts with an XML declaration followed by the root element. If there is no such
                // first node, the index finds nothing and the loop below throws.
                XmlNode chChangingstuffs = doc.ChildNodes[1];

                foreach (XmlNode stuff in chChangingstuffs.ChildNodes)
                {
                    TaxMappingWithXmlModel Entry = new TaxMappingWithXmlModel();
                    foreach (XmlNode st in stuff.ChildNodes)
                    {
                        // Child elements are matched by exact element name. Unknown names are
                        // skipped, and a missing element leaves its property null, so every item
                        // still produces an entry.
                        switch (st.Name)
                        {
                            case "ID":
                                Entry.Code = st.InnerText;
                                break;


                            case "Type":
                                Entry.Type = st.InnerText;
                                break;


                            case "Date":
                                Entry.Date = st.InnerText;
                                break;


                            case "RunDate":
                                Entry.RunDate = st.InnerText;
                                break;


                            case "ExpirationDate":
                                Entry.ExpirationDate = st.InnerText;
                                break;


                            case "SpecialOrGeneral":
                                Entry.SpecialOrGeneral = st.InnerText;
                                break;


                            case "TaxableOrFree":
                                Entry.TaxableOrFree = st.InnerText;
                                break;


                            case "Vat":
                                Entry.Vat = st.InnerText;
                                break;


                            case "VatCustomPurposes":
                                Entry.VatCustomPurposes = st.InnerText;
                                break;

                            // The DescriptionOfID element supplies the display Name.
                            case "DescriptionOfID":
                                Entry.Name = st.InnerText;
                                break;


                        }




                    }
                    entryList.Add(Entry);

                }



            }
            return entryList;
        }

    }
}
