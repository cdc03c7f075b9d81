using System;
using System.Collections;
using System.Globalization;
using System.Net.Http;
using System.Reflection;
using System.Xml.Linq;

namespace EVE.Net
{
    /// <summary>
    /// Reads a call from the API server into the target's lists, one list per rowset of the answer.
    /// </summary>
    public sealed class APIReader
    {
        private static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// Returns false, leaving the lists as they were, on an error answer (it has no result) or
        /// when the server can't be reached or its answer read.
        /// </summary>
        public bool Query(string uri, object target, string format, params object[] args)
        {
            try
            {
                string url = BaseUrls.baseUri + uri + "?" + string.Format(CultureInfo.InvariantCulture, format, args);
                foreach (XElement rowset in XDocument.Parse(client.GetStringAsync(url).Result).Root.Element("result").Elements("rowset"))
                {
                    PropertyInfo list = target.GetType().GetProperty((string)rowset.Attribute("name"));
                    IList items = (IList)Activator.CreateInstance(list.PropertyType);
                    foreach (XElement row in rowset.Elements("row"))
                    {
                        object item = Activator.CreateInstance(list.PropertyType.GetGenericArguments()[0]);
                        foreach (PropertyInfo column in item.GetType().GetProperties())
                        {
                            XAttribute value = row.Attribute(column.Name);
                            if (value != null)
                            {
                                column.SetValue(item, Convert.ChangeType(value.Value, column.PropertyType, CultureInfo.InvariantCulture));
                            }
                        }
                        items.Add(item);
                    }
                    list.SetValue(target, items);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
