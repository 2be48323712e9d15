/*
 * Holds NR_PRESCRICAO and NR_SEQUENCIA as integers and DS_ERRO as text for XmlSerializer;
 * non-integer content in the first two makes deserialization fail.
 */
using System.Xml.Serialization;

namespace quaraTro.Integrator.Batch.Model.Tasy
{
    public class ExamesRegistradoXML
    {
        [XmlElement(ElementName = "NR_PRESCRICAO")]
        public int NR_PRESCRICAO { get; set; }
        [XmlElement(ElementName = "NR_SEQUENCIA")]
        public int NR_SEQUENCIA { get; set; }
        [XmlElement(ElementName = "DS_ERRO")]
        public string DS_ERRO { get; set; }
    }
}
