// Stand-in for the Calvotor host's utility library Talmevik.Common.Ultility (sic): XML text to an object.
using System.IO;
using System.Xml.Serialization;

namespace Talmevik.Common.Ultility
{
    public static class XmlSerializeUtil
    {
        public static T DeserializeFromString<T>(string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }
    }
}
