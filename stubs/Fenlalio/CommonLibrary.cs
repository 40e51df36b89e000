// Stand-in for the maker's common library (Fenlalio.CommonLibrary), which is not to be had here:
// only the members that CyteNoRequestForQuotation and the Community stand-in call.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Collections
{
    /// <summary>
    /// A list of codes
    /// </summary>
    public class StringListDataRecord : List<string>
    {
        public void AddIfNew(string code)
        {
            if (!this.Contains(code))
            {
                this.Add(code);
            }
        }
    }
}

namespace Fenlalio.CommonLibrary.Helpers
{
    public static class XmlHelper
    {
        public static string SerializeEntityToXML<T>(T entity, string defaultNamespace, XmlWriterSettings settings)
        {
            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
            namespaces.Add(string.Empty, defaultNamespace);

            // A StringWriter keeps the text as it is: no byte-order mark
            using (StringWriter writer = new StringWriter())
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(writer, settings))
                {
                    new XmlSerializer(typeof(T), defaultNamespace).Serialize(xmlWriter, entity, namespaces);
                }
                return writer.ToString();
            }
        }
    }

    public static class CommonCultureHelper
    {
        public static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;
    }
}

namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    /// <summary>
    /// The business transaction that a request message is sent in
    /// </summary>
    public class BusinessTransaction
    {
        public static BusinessTransaction CurrentContext { get; } = new BusinessTransaction();
    }
}

namespace Fenlalio.CommonLibrary.SOA
{
    public class RequestMessage
    {
        public RequestMessage(BusinessTransaction context)
        {
            this.Context = context;
        }

        public BusinessTransaction Context { get; private set; }
    }

    public class ResponseMessage<T>
    {
        public T QueryResult { get; set; }
    }

    public class ListQueryResult<T>
    {
        public IList<T> Items { get; set; }

        public int Count
        {
            get { return this.Items.Count; }
        }
    }
}
