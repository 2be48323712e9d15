/*
 * Wraps the generated SOAP client for a laboratory service: one method pulls the pending exam
 * list, and three send one exam's data as a hand-built LABORATORIO/EXAMES/EXAME XML string. Every
 * method opens a fresh client pointed at Utils.Variables.Wsurl and calls one operation with the
 * configured user and password. It then parses the returned XML by taking the LABORATORIO root's
 * inner XML, renaming each EXAME tag to the model class name, and deserializing it with one of the
 * two shared serializers. No failure escapes: each method catches it, logs it, fills the caller's
 * erro with code -1 and the message, and returns an empty list or false.
 */
using quaraTro.Integrator.Batch.Model.Tasy;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using TasyWS;

namespace quaraTro.Integrator.Batch.Services
{
    /// <summary>
    /// Holds no instance state; the two static serializers are the only shared data, and the
    /// methods can be called in any order.
    /// </summary>
    public class TasyWebServices
    {
        // A serializer built with a root attribute is not cached by XmlSerializer itself, so each
        // one is built once here and reused.
        // The XmlRootAttribute renames the list root to EXAMES so that it matches the service's
        // wrapper element.
        private static readonly XmlSerializer SerializerExamesPendentes = new XmlSerializer(typeof(List<ExamesPendentesXML>), new XmlRootAttribute("EXAMES"));
        private static readonly XmlSerializer SerializerExamesRegistrado = new XmlSerializer(typeof(List<ExamesRegistradoXML>), new XmlRootAttribute("EXAMES"));

        /// <summary>
        /// Returns the pending exams, or an empty list when the reply is null or empty, when the
        /// call fails or when parsing fails. Only the failure cases set erro, so callers must check
        /// erro to tell an empty queue from an error.
        /// </summary>
        public List<ExamesPendentesXML> ConsultaExamesPendentes(Utils.Erro erro)
        {
            List<ExamesPendentesXML> ListExamesPendentesXML = new List<ExamesPendentesXML>();

            string result = "";
            // The call and the parse sit in separate try blocks so that a transport failure
            // returns before any parsing. The client from the using declaration is disposed when
            // this block ends, before the reply is read.
            try
            {
                using LaboratorioWSPortTypeClient TasyObj = new LaboratorioWSPortTypeClient();
                // The generated client's default address is replaced with the configured URL on
                // each call. Each call builds a new client and closes it when the call ends.
                TasyObj.Endpoint.Address = new EndpointAddress(Utils.Variables.Wsurl);
                // The third argument is the configured Wsdatabase value, and the reply is XML
                // text, not a typed object.
                result = TasyObj.obterListaExamesPendentes(Utils.Variables.Wsuser, Utils.Variables.Wspass, Utils.Variables.Wsdatabase);
            }
            catch (Exception ex)
            {
                Utils.DebugLog.GravaErro(ex);
                erro.ErrorCode = -1;
                erro.ErrorMessage = ex.Message;
                Utils.DebugLog.GravaInfo("- ConsultaExamesPendentes Exception: ( " + ex.Message + " )");
                return ListExamesPendentesXML;
            }

            try
            {
                if (!string.IsNullOrEmpty(result))
                {
                    Utils.DebugLog.GravaInfo("- ConsultaExamesPendentes Result: ( " + result + " )");
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(result);

                    // SelectNodes on the document matches only a LABORATORIO root. With any other
                    // root the list is empty, xmlNodes[0] is null, and reading InnerXml throws
                    // into the catch below, which sets erro.
                    XmlNodeList xmlNodes = xmlDoc.SelectNodes("LABORATORIO");

                    if (xmlNodes != null)
                    {
                        string EXAME = "EXAME";
                        string NODE = "ExamesPendentesXML";
                        // The inner XML must be a single EXAMES element, which the serializer's
                        // EXAMES root reads as the list. Plain text replacement turns <EXAME> into
                        // <ExamesPendentesXML>, the class name XmlSerializer uses by default for
                        // list items. <EXAMES> is untouched because the character after EXAME is
                        // S, not >. Example:
                        // <EXAMES><EXAME><NR_SEQUENCIA>3</NR_SEQUENCIA></EXAME></EXAMES> becomes
                        // <EXAMES><ExamesPendentesXML>...</ExamesPendentesXML></EXAMES> and yields
                        // a one-item list.
                        StringReader sr = new StringReader(xmlNodes[0].InnerXml.Replace("<" + EXAME + ">", "<" + NODE + ">").Replace("</" + EXAME + ">", "</" + NODE + ">"));
                        ListExamesPendentesXML = (List<ExamesPendentesXML>)SerializerExamesPendentes.Deserialize(sr);
                    }
                }
                else
                {
                    Utils.DebugLog.GravaInfo("- ConsultaExamesPendentes Result: ( NULL )");
                }

                return ListExamesPendentesXML;
            }
            catch (Exception ex)
            {
                Utils.DebugLog.GravaErro(ex);
                erro.ErrorCode = -1;
                erro.ErrorMessage = ex.Message;
                Utils.DebugLog.GravaInfo("- ConsultaExamesPendentes Exception: ( " + ex.Message + " )");
                return ListExamesPendentesXML;
            }
        }

        /// <summary>
        /// Marks one prescription item as integrated. Returns true only when a reply item has
        /// DS_ERRO equal to "OK" and false otherwise, setting erro only when an exception is
        /// caught.
        /// </summary>
        public bool RegistraExamesIntegrados(string NR_PRESCRICAO, string NR_SEQUENCIA, Utils.Erro erro)
        {
            string result = "";
            try
            {
                using LaboratorioWSPortTypeClient TasyObj = new LaboratorioWSPortTypeClient();
                TasyObj.Endpoint.Address = new EndpointAddress(Utils.Variables.Wsurl);

                // SecurityElement.Escape turns &, <, >, quotes and apostrophes into entities, so
                // "A&B" is sent as A&amp;B. A null argument concatenates as an empty element.
                string xml = "<LABORATORIO>\r\n" +
                    "<EXAMES>\r\n" +
                    "<EXAME>\r\n" +
                    "<NR_PRESCRICAO>" + SecurityElement.Escape(NR_PRESCRICAO) + "</NR_PRESCRICAO>\r\n" +
                    "<NR_SEQUENCIA>" + SecurityElement.Escape(NR_SEQUENCIA) + "</NR_SEQUENCIA>\r\n" +
                    "</EXAME>\r\n" +
                    "</EXAMES>\r\n" +
                    "</LABORATORIO>";

                Utils.DebugLog.GravaInfo("- RegistraExamesIntegrados Request: ( " + xml + " )");

                // Unlike the pending query, this operation takes the request XML where that one
                // took the Wsdatabase value.
                result = TasyObj.registraExamesIntegrados(Utils.Variables.Wsuser, Utils.Variables.Wspass, xml);
            }
            catch (Exception ex)
            {
                Utils.DebugLog.GravaErro(ex);
                erro.ErrorCode = -1;
                erro.ErrorMessage = ex.Message;
                Utils.DebugLog.GravaInfo("- RegistraExamesIntegrados Exception: ( " + ex.Message + " )");
                return false;
            }

            try
            {
                if (!string.IsNullOrEmpty(result))
                {
                    Utils.DebugLog.GravaInfo("- RegistraExamesIntegrados Result: ( " + result + " )");
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(result);

                    XmlNodeList xmlNodes = xmlDoc.SelectNodes("LABORATORIO");

                    if (xmlNodes != null)
                    {
                        string EXAME = "EXAME";
                        string NODE = "ExamesRegistradoXML";
                        // Same EXAME renaming as the pending query, but to ExamesRegistradoXML,
                        // the reply item type shared by the three senders.
                        StringReader sr = new StringReader(xmlNodes[0].InnerXml.Replace("<" + EXAME + ">", "<" + NODE + ">").Replace("</" + EXAME + ">", "</" + NODE + ">"));
                        List<ExamesRegistradoXML> ListExamesIntegradosXML = (List<ExamesRegistradoXML>)SerializerExamesRegistrado.Deserialize(sr);

                        if (ListExamesIntegradosXML != null)
                        {
                            foreach (var item in ListExamesIntegradosXML)
                            {
                                // Equals is ordinal and case-sensitive, so "ok" or " OK" counts as
                                // a rejection. The first "OK" item returns true without looking at
                                // the rest.
                                if (item.DS_ERRO.Equals("OK"))
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
                else
                {
                    Utils.DebugLog.GravaInfo("- RegistraExamesIntegrados Result: ( NULL )");
                }

                // Reached for a null or empty reply and for a reply with no "OK" item; erro is
                // left untouched on these paths.
                return false;
            }
            catch (Exception ex)
            {
                Utils.DebugLog.GravaErro(ex);
                erro.ErrorCode = -1;
                erro.ErrorMessage = ex.Message;
                Utils.DebugLog.GravaInfo("- RegistraExamesIntegrados Exception: ( " + ex.Message + " )");
                return false;
            }
        }

        /// <summary>
        /// Records the collection date and user for one prescription item; the reply is read
        /// exactly as in RegistraExamesIntegrados.
        /// </summary>
        public bool RegistraDataColetaExame(string NR_PRESCRICAO, string NR_SEQUENCIA, string DT_COLETA, string NM_USUARIO, Utils.Erro erro)
        {
            string result = "";
            try
            {
                using LaboratorioWSPortTypeClient TasyObj = new LaboratorioWSPortTypeClient();
                TasyObj.Endpoint.Address = new EndpointAddress(Utils.Variables.Wsurl);

                // DT_COLETA is sent as the caller's string after escaping, with no date formatting
                // here, so the caller decides its format.
                string xml = "<LABORATORIO>\r\n" +
                    "<EXAMES>\r\n" +
                    "<EXAME>\r\n" +
                    "<NR_PRESCRICAO>" + SecurityElement.Escape(NR_PRESCRICAO) + "</NR_PRESCRICAO>\r\n" +
                    "<NR_SEQUENCIA>" + SecurityElement.Escape(NR_SEQUENCIA) + "</NR_SEQUENCIA>\r\n" +
                    "<DT_COLETA>" + SecurityElement.Escape(DT_COLETA) + "</DT_COLETA>\r\n" +
                    "<NM_USUARIO>" + SecurityElement.Escape(NM_USUARIO) + "</NM_USUARIO>\r\n" +
                    "</EXAME>\r\n" +
                    "</EXAMES>\r\n" +
                    "</LABORATORIO>";

                Utils.DebugLog.GravaInfo("- RegistraDataColetaExame Request: ( " + xml + " )");

                result = TasyObj.registraDataColetaExame(Utils.Variables.Wsuser, Utils.Variables.Wspass, xml);
            }
            catch (Exception ex)
            {
                Utils.DebugLog.GravaErro(ex);
                erro.ErrorCode = -1;
                erro.ErrorMessage = ex.Message;
                Utils.DebugLog.GravaInfo("- RegistraDataColetaExame Exception: ( " + ex.Message + " )");
                return false;
            }

            try
            {
                if (!string.IsNullOrEmpty(result))
                {
                    Utils.DebugLog.GravaInfo("- RegistraDataColetaExame Result: ( " + result + " )");
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(result);

                    XmlNodeList xmlNodes = xmlDoc.SelectNodes("LABORATORIO");

                    if (xmlNodes != null)
                    {
                        string EXAME = "EXAME";
                        string NODE = "ExamesRegistradoXML";
                        StringReader sr = new StringReader(xmlNodes[0].InnerXml.Replace("<" + EXAME + ">", "<" + NODE + ">").Replace("</" + EXAME + ">", "</" + NODE + ">"));
                        List<ExamesRegistradoXML> ListExamesIntegradosXML = (List<ExamesRegistradoXML>)SerializerExamesRegistrado.Deserialize(sr);

                        if (ListExamesIntegradosXML != null)
                        {
                            foreach (var item in ListExamesIntegradosXML)
                            {
                                if (item.DS_ERRO.Equals("OK"))
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
                else
                {
                    Utils.DebugLog.GravaInfo("- RegistraDataColetaExame Result: ( NULL )");
                }

                return false;
            }
            catch (Exception ex)
            {
                Utils.DebugLog.GravaErro(ex);
                erro.ErrorCode = -1;
                erro.ErrorMessage = ex.Message;
                Utils.DebugLog.GravaInfo("- RegistraDataColetaExame Exception: ( " + ex.Message + " )");
                return false;
            }
        }

        /// <summary>
        /// Returns true only when the service confirms an item with "OK", false for an empty or
        /// rejected response, and false with erro set on an exception.
        /// </summary>
        public bool EnviaExame(string NR_PRESCRICAO, string NR_SEQUENCIA, string DT_COLETA, string DS_RESULTADO, string DS_RESULT_PDF, Utils.Erro erro)
        {
            string result = "";
            try
            {
                using LaboratorioWSPortTypeClient TasyObj = new LaboratorioWSPortTypeClient();
                TasyObj.Endpoint.Address = new EndpointAddress(Utils.Variables.Wsurl);

                // IE_COBRANCA is always the literal S. The two result fields go in CDATA sections
                // instead of being escaped, so their text is sent verbatim. CDataContent keeps any
                // ]]> inside them from closing the section early.
                string xml = "<LABORATORIO>\r\n" +
                    "<EXAMES>\r\n" +
                    "<EXAME>\r\n" +
                    "<NR_PRESCRICAO>" + SecurityElement.Escape(NR_PRESCRICAO) + "</NR_PRESCRICAO>\r\n" +
                    "<NR_SEQUENCIA>" + SecurityElement.Escape(NR_SEQUENCIA) + "</NR_SEQUENCIA>\r\n" +
                    "<IE_COBRANCA>" + "S" + "</IE_COBRANCA>\r\n" +
                    "<DT_COLETA>" + SecurityElement.Escape(DT_COLETA) + "</DT_COLETA>\r\n" +
                    "<DS_RESULTADO><![CDATA[" + CDataContent(DS_RESULTADO) + "]]></DS_RESULTADO>\r\n" +
                    "<DS_RESULT_PDF><![CDATA[" + CDataContent(DS_RESULT_PDF) + "]]></DS_RESULT_PDF>\r\n" +
                    "</EXAME>\r\n" +
                    "</EXAMES>\r\n" +
                    "</LABORATORIO>";

                // The logged request includes the full result and PDF fields, so each log entry
                // grows with their length.
                Utils.DebugLog.GravaInfo("- EnviaExame Request: ( " + xml + " )");

                result = TasyObj.registraResultadoExame(Utils.Variables.Wsuser, Utils.Variables.Wspass, xml);
            }
            catch (Exception ex)
            {
                Utils.DebugLog.GravaErro(ex);
                erro.ErrorCode = -1;
                erro.ErrorMessage = ex.Message;
                Utils.DebugLog.GravaInfo("- EnviaExame Exception: ( " + ex.Message + " )");
                return false;
            }

            try
            {
                if (!string.IsNullOrEmpty(result))
                {
                    Utils.DebugLog.GravaInfo("- EnviaExame Result: ( " + result + " )");
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(result);

                    XmlNodeList xmlNodes = xmlDoc.SelectNodes("LABORATORIO");

                    if (xmlNodes != null)
                    {
                        string EXAME = "EXAME";
                        string NODE = "ExamesRegistradoXML";
                        StringReader sr = new StringReader(xmlNodes[0].InnerXml.Replace("<" + EXAME + ">", "<" + NODE + ">").Replace("</" + EXAME + ">", "</" + NODE + ">"));
                        List<ExamesRegistradoXML> ListExamesIntegradosXML = (List<ExamesRegistradoXML>)SerializerExamesRegistrado.Deserialize(sr);

                        if (ListExamesIntegradosXML != null)
                        {
                            foreach (var item in ListExamesIntegradosXML)
                            {
                                // Same rule as the other senders: one "OK" item is enough, and an
                                // empty list or one with errors only returns false.
                                if (item.DS_ERRO.Equals("OK"))
                                {
                                    Utils.DebugLog.GravaInfo("- EnviaExame Result: ( Sem erro )");
                                    return true;
                                }
                            }
                        }
                    }
                }
                else
                {
                    Utils.DebugLog.GravaInfo("- EnviaExame Result: ( NULL )");
                }

                return false;
            }
            catch (Exception ex)
            {
                Utils.DebugLog.GravaErro(ex);
                erro.ErrorCode = -1;
                erro.ErrorMessage = ex.Message;
                Utils.DebugLog.GravaInfo("- EnviaExame Exception: ( " + ex.Message + " )");
                return false;
            }
        }

        /// <summary>
        /// Splits every ]]&gt; so the text can sit inside one CDATA wrapper: a]]&gt;b becomes
        /// a]]]]&gt;&lt;![CDATA[&gt;b, which inside &lt;![CDATA[ ... ]]&gt; parses back to
        /// a]]&gt;b. Null stays null, and the caller's concatenation then yields an empty CDATA
        /// section.
        /// </summary>
        private static string CDataContent(string value)
        {
            return value?.Replace("]]>", "]]]]><![CDATA[>");
        }
    }
}
