// Stand-in for the AlneDex Community service (a WCF server that can't be had here):
// the contact contract, and the data folder that the service clients answer from.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace AlneDex.Services.Community.Contracts.Common
{
    public class ContactDataContract
    {
        public string StreetAddress { get; set; }
        public string ZipCode { get; set; }
        public string CountryCode { get; set; }
        public int CountryVersion { get; set; }
        public string CountryNorm { get; set; }
    }

    /// <summary>
    /// Reads &lt;Class&gt;.xml, a List&lt;Class&gt; as XmlSerializer writes it, from the folder that ALNEDEX_DATA names
    /// </summary>
    internal static class CommunityStore
    {
        internal static List<T> Load<T>()
        {
            string path = Path.Combine(Environment.GetEnvironmentVariable("ALNEDEX_DATA"), typeof(T).Name + ".xml");
            using (FileStream stream = File.OpenRead(path))
            {
                return (List<T>)new XmlSerializer(typeof(List<T>)).Deserialize(stream);
            }
        }
    }
}
