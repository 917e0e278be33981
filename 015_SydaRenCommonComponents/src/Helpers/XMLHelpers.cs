/*
 * Selects XML nodes with an XPath expression, optionally keeps only those whose named attribute
 * equals a given value, and builds one T per kept node. Each public property of T is filled from a
 * child element of the same name. Values go through Reflection.SetPropertyValue, so unsupported
 * property types are skipped and values that fail conversion leave the default. Any failure while
 * loading or selecting returns null instead of a list.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;

namespace SydaRen.CommonComponents.Helpers
{
    public class XMLHelpers
    {
        public static List<T> GetData<T>(string xmlContent, string path, string filterAttribute = "", string filterValue = "")
        {
            List<T> rValue = new List<T>();

            PropertyInfo[] properties = typeof(T).GetProperties();

            try
            {
                XmlDocument doc = new XmlDocument();
                // A null XmlResolver keeps external resources, such as DTD references, from being
                // resolved during load.
                doc.XmlResolver = null;
                doc.LoadXml(xmlContent);

                XmlNodeList nodes = doc.SelectNodes(path);
                foreach (XmlNode node in nodes)
                {
                    // With an empty filterAttribute every node is kept; otherwise a node without
                    // the attribute is dropped. Example: filterAttribute "type" with filterValue
                    // "a" keeps <item type="a"> only.
                    if (filterAttribute == "" || (filterAttribute != "" && node.Attributes[filterAttribute] != null && node.Attributes[filterAttribute].Value == filterValue))
                    {
                        T tmpItem = Activator.CreateInstance<T>();
                        XmlNode tmpNode = null;
                        object tmpValue = null;

                        foreach (PropertyInfo property in properties)
                        {
                            // The property name is used as a relative XPath, so only a child
                            // element with exactly that name is read.
                            tmpNode = node.SelectSingleNode(property.Name);

                            if (tmpNode != null)
                            {
                                tmpValue = tmpNode.InnerText;
                                Reflection.SetPropertyValue(tmpItem, property, tmpValue);
                            }
                        }

                        rValue.Add(tmpItem);
                    }
                }
            }
            catch
            {
                return null;
            }

            return rValue;
        }
    }
}
