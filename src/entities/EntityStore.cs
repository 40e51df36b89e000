using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace AlneDex.Entities
{
    /// <summary>
    /// Reads the stored entities of a class: &lt;Class&gt;.xml, a List&lt;Class&gt; as XmlSerializer writes it,
    /// from the data folder that the ALNEDEX_DATA environment variable names
    /// </summary>
    internal static class EntityStore
    {
        internal static List<T> Load<T>()
        {
            // An unset ALNEDEX_DATA gives null, and Path.Combine then throws. A missing file
            // throws from OpenRead. Every call rereads the file.
            string path = Path.Combine(Environment.GetEnvironmentVariable("ALNEDEX_DATA"), typeof(T).Name + ".xml");
            using (FileStream stream = File.OpenRead(path))
            {
                return (List<T>)new XmlSerializer(typeof(List<T>)).Deserialize(stream);
            }
        }
    }
}
