using System.ServiceModel;
using System.Xml;

namespace TasyWS
{
    /// <summary>
    /// The settings tool's generated client, under the name the batch uses. On .NET the inherited
    /// parameterless constructor throws, since there is no configuration file to read the endpoint
    /// from, so this one passes the binding itself, sized as the .NET client generator does so that
    /// long replies are not refused. TasyWebServices sets the address from Variables.Wsurl.
    /// </summary>
    public class LaboratorioWSPortTypeClient : quaraTro.Config.WinForms.TasyWS.LaboratorioWSPortTypeClient
    {
        public LaboratorioWSPortTypeClient() :
                base(new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue, ReaderQuotas = XmlDictionaryReaderQuotas.Max }, new EndpointAddress("http://localhost/LaboratorioWS"))
        {
        }
    }
}
