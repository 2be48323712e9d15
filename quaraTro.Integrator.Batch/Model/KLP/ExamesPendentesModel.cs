/*
 * Holds one row of the examespendentes table as plain properties. ExamesPendentesDAO reads and
 * writes it through Dapper, which matches each property to a column or @parameter by name. Almost
 * every field is a string, so dates, quantities and codes travel as text and are neither parsed
 * nor validated here. NR_PRESCRICAO together with NR_SEQUENCIA is the pair the DAO uses to find,
 * check or update a single row. STATUS_EXAME and PACIENTE_ID are the only fields that are not
 * strings; the DAO filters on STATUS_EXAME and writes both when it links a patient to a row.
 * Renaming any property breaks its binding in the DAO's SQL.
 */
using quaraTro.Integrator.Batch.Enum;

namespace quaraTro.Integrator.Batch.Model.KLP
{

    /// <summary>
    /// Has no constructor or logic. A new instance leaves every string null, STATUS_EXAME at its
    /// zero value and PACIENTE_ID at 0, and ExamesPendentesDAO.Add inserts those defaults as they
    /// are.
    /// </summary>
    public class ExamesPendentesModel
    {
        /// <summary>
        /// First half of the row key. ExisteExame, PatientPatch and ExamePendenteEnvio all match on
        /// it together with NR_SEQUENCIA, and ListRegistrados sorts by it in descending order.
        /// </summary>
        public string NR_PRESCRICAO { get; set; }

        /// <summary>
        /// Second half of the row key. A row with the same NR_PRESCRICAO but a different value here
        /// is a separate row.
        /// </summary>
        public string NR_SEQUENCIA { get; set; }

        public string CD_PROCEDIMENTO { get; set; }

        public string DS_PROCEDIMENTO { get; set; }

        public string QT_PROCEDIMENTO { get; set; }

        /// <summary>
        /// Kept as text like the other DT_ fields, so its format is whatever the source supplied
        /// and nothing here converts it.
        /// </summary>
        public string DT_ATUALIZACAO { get; set; }

        public string NM_USUARIO { get; set; }

        public string DS_OBSERVACAO { get; set; }

        public string IE_ORIGEM_PROCED { get; set; }

        public string IE_URGENCIA { get; set; }

        public string DS_DADO_CLINICO { get; set; }

        public string IE_SUSPENSO { get; set; }

        public string CD_SETOR_ATENDIMENTO { get; set; }

        public string NR_ATENDIMENTO { get; set; }

        public string CD_MEDICO { get; set; }

        public string DT_PRESCRICAO { get; set; }

        public string DT_LIBERACAO { get; set; }

        public string DT_LIBERACAO_MEDICO { get; set; }

        public string IE_RECEM_NATO { get; set; }

        public string CD_SETOR_PACIENTE { get; set; }

        public string NM_PACIENTE { get; set; }

        public string NM_PACIENTE_SEM_ACENTO { get; set; }

        /// <summary>
        /// A string here, whereas PatientModel.birthday is a DateTime, so copying one into the
        /// other needs a parse in the caller.
        /// </summary>
        public string DT_NASCIMENTO { get; set; }

        public string IE_SEXO { get; set; }

        public string NR_CPF { get; set; }

        public string NR_PRONTUARIO { get; set; }

        public string NM_MEDICO { get; set; }

        public string NR_CPF_MEDICO { get; set; }

        public string NR_CRM { get; set; }

        public string UF_CRM { get; set; }

        public string CD_CONVENIO { get; set; }

        public string CD_CATEGORIA { get; set; }

        public string CD_USUARIO_CONVENIO { get; set; }

        public string DT_VALIDADE_CARTEIRA { get; set; }

        public string NR_DOC_CONVENIO { get; set; }

        public string IE_TIPO_GUIA { get; set; }

        public string DS_CONVENIO { get; set; }

        public string CD_CGC_CONV { get; set; }

        public string CD_REGIONAL_CONV { get; set; }

        public string CD_MATERIAL_EXAME { get; set; }

        public string DS_MATERIAL_EXAME { get; set; }

        public string CD_EXAME { get; set; }

        public string NM_EXAME { get; set; }

        public string DS_MATERIAL_ESPECIAL { get; set; }

        public string IE_AMOSTRA_ENTREGUE { get; set; }

        public string DS_HORARIOS { get; set; }

        public string NR_SEQ_EXAME { get; set; }

        public string DS_ENDERECO { get; set; }

        public string NR_ENDERECO { get; set; }

        public string DS_COMPLEMENTO { get; set; }

        public string DS_BAIRRO { get; set; }

        public string DS_MUNICIPIO { get; set; }

        public string SG_ESTADO { get; set; }

        public string NR_TELEFONE { get; set; }

        public string CD_CEP { get; set; }

        public string DT_PREV_EXECUCAO { get; set; }

        public string DS_SETOR_PACIENTE { get; set; }

        public string CD_UNIDADE { get; set; }

        public string VL_PROCEDIMENTO { get; set; }

        public string IE_EXECUTAR_LEITO { get; set; }

        public string CD_RECEM_NATO { get; set; }

        public string NM_RECEM_NATO { get; set; }

        public string NR_SEQ_GRUPO { get; set; }

        public string CD_ESTABELECIMENTO { get; set; }

        public string NR_SEQ_PROC_INTERNO { get; set; }

        public string CD_INTERNO_INTEGRACAO { get; set; }

        public string CD_EXAME_INTEGRACAO { get; set; }

        public string CD_MATERIAL_INTEGRACAO { get; set; }

        public string NR_CONTROLE_EXAME { get; set; }

        public string DS_MEDICAMENTO_USO { get; set; }

        public string DT_ENTRADA { get; set; }

        public string DT_MESTRUACAO { get; set; }

        public string QT_PESO { get; set; }

        public string NM_PESSOA_RESPONSAVEL { get; set; }

        public string NR_TELEFONE_RESP { get; set; }

        public string CD_PROCEDENCIA { get; set; }

        public string QT_DOSE { get; set; }

        public string DT_ULTIMA_DOSE { get; set; }

        public string DT_RESULTADO { get; set; }

        public string HR_RESULTADO { get; set; }

        public string DT_COLETA { get; set; }

        public string QT_ALTURA_CM { get; set; }

        public string DS_SENHA { get; set; }

        public string DS_OBSERVACAO_COLETA { get; set; }

        public string IE_TIPO_ATENDIMENTO { get; set; }

        public string NM_MAE { get; set; }

        public string DS_COR { get; set; }

        public string CD_PROTOCOLO { get; set; }

        public string NR_SEQ_PROTOCOLO { get; set; }

        public string NM_SOCIAL { get; set; }

        public string DS_CLASSIFIC_PA { get; set; }

        public string DS_EMAIL { get; set; }

        public string NR_SEQ_FORMA_LAUDO { get; set; }

        public string DS_FORMA_ENTREGA_LAUDO { get; set; }

        public string CD_NACIONALIDADE { get; set; }

        public string DS_NACIONALIDADE { get; set; }

        public string NR_CEP_CIDADE_NASC { get; set; }

        public string DS_CIDADE_NATAL { get; set; }

        public string CD_TIPO_DOC_IDENTIFICACAO { get; set; }

        public string DS_TIPO_DOC_IDENTIFICACAO { get; set; }

        public string NR_DOCUMENTO_IDENTIFICACAO { get; set; }

        public string DS_ENDERECO_COMPLETO { get; set; }

        public string DS_COMPL_END { get; set; }

        public string DS_ESTADO { get; set; }

        public string NM_PACIENTE_PRIMEIRO { get; set; }

        public string NM_PACIENTE_SEGUNDO { get; set; }

        public string NM_SOBRENOME_PRIMEIRO { get; set; }

        public string NM_SOBRENOME_SEGUNDO { get; set; }

        /// <summary>
        /// Holds the enum. ListRegistrados returns only rows where this column is 0, and
        /// ExamePendenteEnvio only counts rows where it is not 3.
        /// </summary>
        public StatusExameEnum STATUS_EXAME { get; set; }

        /// <summary>
        /// Defaults to 0. ExamesPendentesDAO.PatientPatch writes a patient id here together with a
        /// new STATUS_EXAME.
        /// </summary>
        public int PACIENTE_ID { get; set; }

    }
}
