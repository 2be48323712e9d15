/*
 * Describes one record for XmlSerializer: a root element whose child elements map one to one onto
 * properties of the same name. Every property is a string, so dates, quantities and codes stay
 * exactly as received, with no format checks. When serializing, elements are written in
 * declaration order, and null properties produce no element. When deserializing, an element absent
 * from the input leaves its property null, and undeclared elements are skipped rather than failing
 * the call.
 */
using System.Xml.Serialization;

namespace quaraTro.Integrator.Batch.Model.Tasy
{
    /// <summary>
    /// This root name is enforced only when this class is the top-level type given to
    /// XmlSerializer; a different root makes Deserialize throw InvalidOperationException. No
    /// namespace is set, so input elements must be unqualified to match.
    /// </summary>
    [XmlRoot(ElementName = "ExamesPendentesXML")]
    public class ExamesPendentesXML
    {
        /// <summary>
        /// NR_PRESCRICAO and NR_SEQUENCIA are text here but int in ExamesRegistradoXML, so they
        /// must parse as integers before filling that class. These two and eight other names match
        /// the columns DocumentDAO.ListRegistrados selects from examespendentes.
        /// </summary>
        [XmlElement(ElementName = "NR_PRESCRICAO")]
        public string NR_PRESCRICAO { get; set; }
        [XmlElement(ElementName = "NR_SEQUENCIA")]
        public string NR_SEQUENCIA { get; set; }
        /// <summary>
        /// Renaming a C# property leaves the XML unchanged as long as ElementName stays the same.
        /// Changing ElementName makes input using the old name go unmatched, and the property
        /// silently stays null.
        /// </summary>
        [XmlElement(ElementName = "CD_PROCEDIMENTO")]
        public string CD_PROCEDIMENTO { get; set; }
        [XmlElement(ElementName = "DS_PROCEDIMENTO")]
        public string DS_PROCEDIMENTO { get; set; }
        /// <summary>
        /// Quantities here, and QT_PESO, QT_DOSE and QT_ALTURA_CM, keep any decimal separator
        /// exactly as sent, so converting them needs an explicit culture.
        /// </summary>
        [XmlElement(ElementName = "QT_PROCEDIMENTO")]
        public string QT_PROCEDIMENTO { get; set; }
        /// <summary>
        /// This and every other DT_ element, plus HR_RESULTADO, are plain strings. XmlSerializer
        /// applies no date parsing, so any format is accepted and kept verbatim.
        /// </summary>
        [XmlElement(ElementName = "DT_ATUALIZACAO")]
        public string DT_ATUALIZACAO { get; set; }
        [XmlElement(ElementName = "NM_USUARIO")]
        public string NM_USUARIO { get; set; }
        /// <summary>
        /// XmlSerializer escapes special characters on output and unescapes them on input, so the
        /// property holds the unescaped text.
        /// </summary>
        [XmlElement(ElementName = "DS_OBSERVACAO")]
        public string DS_OBSERVACAO { get; set; }
        [XmlElement(ElementName = "IE_ORIGEM_PROCED")]
        public string IE_ORIGEM_PROCED { get; set; }
        /// <summary>
        /// No set of allowed values is enforced for IE_ elements. An empty element yields an empty
        /// string rather than null.
        /// </summary>
        [XmlElement(ElementName = "IE_URGENCIA")]
        public string IE_URGENCIA { get; set; }
        [XmlElement(ElementName = "DS_DADO_CLINICO")]
        public string DS_DADO_CLINICO { get; set; }
        [XmlElement(ElementName = "IE_SUSPENSO")]
        public string IE_SUSPENSO { get; set; }
        [XmlElement(ElementName = "CD_SETOR_ATENDIMENTO")]
        public string CD_SETOR_ATENDIMENTO { get; set; }
        [XmlElement(ElementName = "NR_ATENDIMENTO")]
        public string NR_ATENDIMENTO { get; set; }
        [XmlElement(ElementName = "CD_MEDICO")]
        public string CD_MEDICO { get; set; }
        [XmlElement(ElementName = "DT_PRESCRICAO")]
        public string DT_PRESCRICAO { get; set; }
        [XmlElement(ElementName = "DT_LIBERACAO")]
        public string DT_LIBERACAO { get; set; }
        [XmlElement(ElementName = "DT_LIBERACAO_MEDICO")]
        public string DT_LIBERACAO_MEDICO { get; set; }
        [XmlElement(ElementName = "IE_RECEM_NATO")]
        public string IE_RECEM_NATO { get; set; }
        [XmlElement(ElementName = "CD_SETOR_PACIENTE")]
        public string CD_SETOR_PACIENTE { get; set; }
        [XmlElement(ElementName = "NM_PACIENTE")]
        public string NM_PACIENTE { get; set; }
        /// <summary>
        /// Separate from NM_PACIENTE. Neither is derived from the other here, so each holds
        /// whatever text was supplied.
        /// </summary>
        [XmlElement(ElementName = "NM_PACIENTE_SEM_ACENTO")]
        public string NM_PACIENTE_SEM_ACENTO { get; set; }
        [XmlElement(ElementName = "DT_NASCIMENTO")]
        public string DT_NASCIMENTO { get; set; }
        [XmlElement(ElementName = "IE_SEXO")]
        public string IE_SEXO { get; set; }
        /// <summary>
        /// Number-like identifiers such as this and NR_CPF_MEDICO are strings, so leading zeros and
        /// punctuation survive unchanged.
        /// </summary>
        [XmlElement(ElementName = "NR_CPF")]
        public string NR_CPF { get; set; }
        [XmlElement(ElementName = "NR_PRONTUARIO")]
        public string NR_PRONTUARIO { get; set; }
        [XmlElement(ElementName = "NM_MEDICO")]
        public string NM_MEDICO { get; set; }
        [XmlElement(ElementName = "NR_CPF_MEDICO")]
        public string NR_CPF_MEDICO { get; set; }
        /// <summary>
        /// NR_CRM and UF_CRM are independent elements, and nothing checks that both are present.
        /// </summary>
        [XmlElement(ElementName = "NR_CRM")]
        public string NR_CRM { get; set; }
        [XmlElement(ElementName = "UF_CRM")]
        public string UF_CRM { get; set; }
        /// <summary>
        /// CD_CONVENIO through CD_REGIONAL_CONV are written in this declaration order, so moving
        /// properties changes the output order.
        /// </summary>
        [XmlElement(ElementName = "CD_CONVENIO")]
        public string CD_CONVENIO { get; set; }
        [XmlElement(ElementName = "CD_CATEGORIA")]
        public string CD_CATEGORIA { get; set; }
        [XmlElement(ElementName = "CD_USUARIO_CONVENIO")]
        public string CD_USUARIO_CONVENIO { get; set; }
        [XmlElement(ElementName = "DT_VALIDADE_CARTEIRA")]
        public string DT_VALIDADE_CARTEIRA { get; set; }
        [XmlElement(ElementName = "NR_DOC_CONVENIO")]
        public string NR_DOC_CONVENIO { get; set; }
        [XmlElement(ElementName = "IE_TIPO_GUIA")]
        public string IE_TIPO_GUIA { get; set; }
        [XmlElement(ElementName = "DS_CONVENIO")]
        public string DS_CONVENIO { get; set; }
        [XmlElement(ElementName = "CD_CGC_CONV")]
        public string CD_CGC_CONV { get; set; }
        [XmlElement(ElementName = "CD_REGIONAL_CONV")]
        public string CD_REGIONAL_CONV { get; set; }
        /// <summary>
        /// CD_MATERIAL_EXAME and DS_MATERIAL_EXAME are independent strings; nothing checks that one
        /// matches the other.
        /// </summary>
        [XmlElement(ElementName = "CD_MATERIAL_EXAME")]
        public string CD_MATERIAL_EXAME { get; set; }
        [XmlElement(ElementName = "DS_MATERIAL_EXAME")]
        public string DS_MATERIAL_EXAME { get; set; }
        [XmlElement(ElementName = "CD_EXAME")]
        public string CD_EXAME { get; set; }
        [XmlElement(ElementName = "NM_EXAME")]
        public string NM_EXAME { get; set; }
        [XmlElement(ElementName = "DS_MATERIAL_ESPECIAL")]
        public string DS_MATERIAL_ESPECIAL { get; set; }
        [XmlElement(ElementName = "IE_AMOSTRA_ENTREGUE")]
        public string IE_AMOSTRA_ENTREGUE { get; set; }
        [XmlElement(ElementName = "DS_HORARIOS")]
        public string DS_HORARIOS { get; set; }
        [XmlElement(ElementName = "NR_SEQ_EXAME")]
        public string NR_SEQ_EXAME { get; set; }
        /// <summary>
        /// DS_ENDERECO through CD_CEP sit alongside DS_ENDERECO_COMPLETO and DS_COMPL_END further
        /// down. All are independent strings, and nothing here keeps them consistent.
        /// </summary>
        [XmlElement(ElementName = "DS_ENDERECO")]
        public string DS_ENDERECO { get; set; }
        [XmlElement(ElementName = "NR_ENDERECO")]
        public string NR_ENDERECO { get; set; }
        [XmlElement(ElementName = "DS_COMPLEMENTO")]
        public string DS_COMPLEMENTO { get; set; }
        [XmlElement(ElementName = "DS_BAIRRO")]
        public string DS_BAIRRO { get; set; }
        [XmlElement(ElementName = "DS_MUNICIPIO")]
        public string DS_MUNICIPIO { get; set; }
        [XmlElement(ElementName = "SG_ESTADO")]
        public string SG_ESTADO { get; set; }
        [XmlElement(ElementName = "NR_TELEFONE")]
        public string NR_TELEFONE { get; set; }
        [XmlElement(ElementName = "CD_CEP")]
        public string CD_CEP { get; set; }
        [XmlElement(ElementName = "DT_PREV_EXECUCAO")]
        public string DT_PREV_EXECUCAO { get; set; }
        [XmlElement(ElementName = "DS_SETOR_PACIENTE")]
        public string DS_SETOR_PACIENTE { get; set; }
        [XmlElement(ElementName = "CD_UNIDADE")]
        public string CD_UNIDADE { get; set; }
        /// <summary>
        /// Converting this text to a number needs an explicit culture to read any decimal separator
        /// consistently.
        /// </summary>
        [XmlElement(ElementName = "VL_PROCEDIMENTO")]
        public string VL_PROCEDIMENTO { get; set; }
        [XmlElement(ElementName = "IE_EXECUTAR_LEITO")]
        public string IE_EXECUTAR_LEITO { get; set; }
        [XmlElement(ElementName = "CD_RECEM_NATO")]
        public string CD_RECEM_NATO { get; set; }
        [XmlElement(ElementName = "NM_RECEM_NATO")]
        public string NM_RECEM_NATO { get; set; }
        [XmlElement(ElementName = "NR_SEQ_GRUPO")]
        public string NR_SEQ_GRUPO { get; set; }
        [XmlElement(ElementName = "CD_ESTABELECIMENTO")]
        public string CD_ESTABELECIMENTO { get; set; }
        [XmlElement(ElementName = "NR_SEQ_PROC_INTERNO")]
        public string NR_SEQ_PROC_INTERNO { get; set; }
        [XmlElement(ElementName = "CD_INTERNO_INTEGRACAO")]
        public string CD_INTERNO_INTEGRACAO { get; set; }
        /// <summary>
        /// The _INTEGRACAO elements are kept apart from CD_EXAME and CD_MATERIAL_EXAME, and this
        /// class does not map one onto the other.
        /// </summary>
        [XmlElement(ElementName = "CD_EXAME_INTEGRACAO")]
        public string CD_EXAME_INTEGRACAO { get; set; }
        [XmlElement(ElementName = "CD_MATERIAL_INTEGRACAO")]
        public string CD_MATERIAL_INTEGRACAO { get; set; }
        [XmlElement(ElementName = "NR_CONTROLE_EXAME")]
        public string NR_CONTROLE_EXAME { get; set; }
        [XmlElement(ElementName = "DS_MEDICAMENTO_USO")]
        public string DS_MEDICAMENTO_USO { get; set; }
        [XmlElement(ElementName = "DT_ENTRADA")]
        public string DT_ENTRADA { get; set; }
        /// <summary>
        /// XML names are case-sensitive, so this must match the input character for character. The
        /// same spelling is the examespendentes column read by DocumentDAO.ListRegistrados.
        /// </summary>
        [XmlElement(ElementName = "DT_MESTRUACAO")]
        public string DT_MESTRUACAO { get; set; }
        [XmlElement(ElementName = "QT_PESO")]
        public string QT_PESO { get; set; }
        [XmlElement(ElementName = "NM_PESSOA_RESPONSAVEL")]
        public string NM_PESSOA_RESPONSAVEL { get; set; }
        [XmlElement(ElementName = "NR_TELEFONE_RESP")]
        public string NR_TELEFONE_RESP { get; set; }
        [XmlElement(ElementName = "CD_PROCEDENCIA")]
        public string CD_PROCEDENCIA { get; set; }
        [XmlElement(ElementName = "QT_DOSE")]
        public string QT_DOSE { get; set; }
        [XmlElement(ElementName = "DT_ULTIMA_DOSE")]
        public string DT_ULTIMA_DOSE { get; set; }
        [XmlElement(ElementName = "DT_RESULTADO")]
        public string DT_RESULTADO { get; set; }
        [XmlElement(ElementName = "HR_RESULTADO")]
        public string HR_RESULTADO { get; set; }
        [XmlElement(ElementName = "DT_COLETA")]
        public string DT_COLETA { get; set; }
        [XmlElement(ElementName = "QT_ALTURA_CM")]
        public string QT_ALTURA_CM { get; set; }
        [XmlElement(ElementName = "DS_SENHA")]
        public string DS_SENHA { get; set; }
        [XmlElement(ElementName = "DS_OBSERVACAO_COLETA")]
        public string DS_OBSERVACAO_COLETA { get; set; }
        [XmlElement(ElementName = "IE_TIPO_ATENDIMENTO")]
        public string IE_TIPO_ATENDIMENTO { get; set; }
        [XmlElement(ElementName = "NM_MAE")]
        public string NM_MAE { get; set; }
        [XmlElement(ElementName = "DS_COR")]
        public string DS_COR { get; set; }
        [XmlElement(ElementName = "CD_PROTOCOLO")]
        public string CD_PROTOCOLO { get; set; }
        [XmlElement(ElementName = "NR_SEQ_PROTOCOLO")]
        public string NR_SEQ_PROTOCOLO { get; set; }
        [XmlElement(ElementName = "NM_SOCIAL")]
        public string NM_SOCIAL { get; set; }
        [XmlElement(ElementName = "DS_CLASSIFIC_PA")]
        public string DS_CLASSIFIC_PA { get; set; }
        [XmlElement(ElementName = "DS_EMAIL")]
        public string DS_EMAIL { get; set; }
        [XmlElement(ElementName = "NR_SEQ_FORMA_LAUDO")]
        public string NR_SEQ_FORMA_LAUDO { get; set; }
        [XmlElement(ElementName = "DS_FORMA_ENTREGA_LAUDO")]
        public string DS_FORMA_ENTREGA_LAUDO { get; set; }
        [XmlElement(ElementName = "CD_NACIONALIDADE")]
        public string CD_NACIONALIDADE { get; set; }
        [XmlElement(ElementName = "DS_NACIONALIDADE")]
        public string DS_NACIONALIDADE { get; set; }
        [XmlElement(ElementName = "NR_CEP_CIDADE_NASC")]
        public string NR_CEP_CIDADE_NASC { get; set; }
        [XmlElement(ElementName = "DS_CIDADE_NATAL")]
        public string DS_CIDADE_NATAL { get; set; }
        [XmlElement(ElementName = "CD_TIPO_DOC_IDENTIFICACAO")]
        public string CD_TIPO_DOC_IDENTIFICACAO { get; set; }
        [XmlElement(ElementName = "DS_TIPO_DOC_IDENTIFICACAO")]
        public string DS_TIPO_DOC_IDENTIFICACAO { get; set; }
        [XmlElement(ElementName = "NR_DOCUMENTO_IDENTIFICACAO")]
        public string NR_DOCUMENTO_IDENTIFICACAO { get; set; }
        [XmlElement(ElementName = "DS_ENDERECO_COMPLETO")]
        public string DS_ENDERECO_COMPLETO { get; set; }
        [XmlElement(ElementName = "DS_COMPL_END")]
        public string DS_COMPL_END { get; set; }
        [XmlElement(ElementName = "DS_ESTADO")]
        public string DS_ESTADO { get; set; }
        /// <summary>
        /// These four name parts are independent of NM_PACIENTE and NM_SOCIAL. None is built from
        /// the others, so any may be null while NM_PACIENTE is set.
        /// </summary>
        [XmlElement(ElementName = "NM_PACIENTE_PRIMEIRO")]
        public string NM_PACIENTE_PRIMEIRO { get; set; }
        [XmlElement(ElementName = "NM_PACIENTE_SEGUNDO")]
        public string NM_PACIENTE_SEGUNDO { get; set; }
        [XmlElement(ElementName = "NM_SOBRENOME_PRIMEIRO")]
        public string NM_SOBRENOME_PRIMEIRO { get; set; }
        /// <summary>
        /// This element is written last, and properties added below it will follow it in the
        /// output.
        /// </summary>
        [XmlElement(ElementName = "NM_SOBRENOME_SEGUNDO")]
        public string NM_SOBRENOME_SEGUNDO { get; set; }
    }
}
