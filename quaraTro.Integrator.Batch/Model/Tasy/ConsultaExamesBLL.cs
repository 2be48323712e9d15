/*
 * Pulls pending exam orders from the hospital web service into a local table, then turns each
 * locally registered order into a patient row and a monitoring document. ExecutaConsulta drops
 * orders from other sectors or procedures, stores the rest with status Registrado and confirms
 * each one back to the service. AddExameRegistrado later reads the registered orders, creates the
 * patient and document records and moves each order to Aguardando. The two steps share only the
 * database, so orders must be stored by ExecutaConsulta before AddExameRegistrado can find them.
 * Each entry method passes its single Erro instance to every service and DAO call, so a later call
 * may see or overwrite what an earlier one left there.
 */
using quaraTro.Integrator.Batch.Model.KLP;
using quaraTro.Integrator.Batch.Services;
using quaraTro.Integrator.Batch.Utils;

using Microsoft.IdentityModel.Tokens;

using System.Globalization;

using static quaraTro.Integrator.Batch.Enum.StatusExameEnum;

namespace quaraTro.Integrator.Batch.Model.Tasy
{
    public class ConsultaExamesBLL
    {
        /// <summary>
        /// Fetches the pending orders and, for each one not yet stored locally, applies the sector
        /// and procedure filter, stores it and confirms it to the service. Only orders that pass
        /// every step are counted in the final log line. A failed query does not end the method:
        /// processing continues with whatever list came back, and a null list is only logged as
        /// having no records.
        /// </summary>
        public static void ExecutaConsulta(Erro erro)
        {
            #region consulta serviço
            TasyWebServices service = new();
            LogBatch.LogConsole($"- Requisição ao serviço (obterListaExamesPendentes)");
            List<ExamesPendentesXML> exames = service.ConsultaExamesPendentes(erro);
            // The error code is kept and only the message gains a prefix naming the failed
            // request; the method does not return here.
            if (erro.ErrorCode != 0)
            {
                erro.ErrorMessage = $"Erro: consulta exames pendentes ({erro.ErrorMessage})";
            }
            #endregion

            #region Adiciona exames localizados
            if (exames != null)
            {
                ExamesPendentesDAO examesPendentesDAO = new();
                int adicionados = 0;

                foreach (var e in exames)
                {
                    // Prescription number plus sequence identify an order, so an order already
                    // stored is only logged and skipped, and repeated runs do not insert it twice.
                    if (!examesPendentesDAO.ExisteExame(e.NR_PRESCRICAO.ToString(), e.NR_SEQUENCIA.ToString(), erro))
                    {
                        bool Entrar = true;
                        // Orders from a sector other than Variables.Wssetor, or whose internal
                        // procedure ValidaProcedimentoInterno rejects, are dropped silently, with
                        // no log line and no count.
                        if ((e.CD_SETOR_ATENDIMENTO.ToString() != Variables.Wssetor) || (!ValidaProcedimentoInterno(e.NR_SEQ_PROC_INTERNO.ToString()))) { Entrar = false; }
                        // Every field is copied as its ToString() text except QT_DOSE, which is
                        // cut to its first 150 characters; a 200-character dose text keeps
                        // characters 0 to 149. The status starts as Registrado.
                        if (Entrar)
                        {
                            // The order is saved locally before it is marked as integrated on the
                            // hospital side. If the save fails, the service is not told and the
                            // order is retried on the next run.
                            ExamesPendentesModel newExamesPendentesModel = new()
                            {
                                NR_PRESCRICAO = (e.NR_PRESCRICAO.ToString()),
                                NR_SEQUENCIA = (e.NR_SEQUENCIA.ToString()),
                                CD_PROCEDIMENTO = (e.CD_PROCEDIMENTO.ToString()),
                                DS_PROCEDIMENTO = (e.DS_PROCEDIMENTO.ToString()),
                                QT_PROCEDIMENTO = (e.QT_PROCEDIMENTO.ToString()),
                                DT_ATUALIZACAO = (e.DT_ATUALIZACAO.ToString()),
                                NM_USUARIO = (e.NM_USUARIO.ToString()),
                                DS_OBSERVACAO = (e.DS_OBSERVACAO.ToString()),
                                IE_ORIGEM_PROCED = (e.IE_ORIGEM_PROCED.ToString()),
                                IE_URGENCIA = (e.IE_URGENCIA.ToString()),
                                DS_DADO_CLINICO = (e.DS_DADO_CLINICO.ToString()),
                                IE_SUSPENSO = (e.IE_SUSPENSO.ToString()),
                                CD_SETOR_ATENDIMENTO = (e.CD_SETOR_ATENDIMENTO.ToString()),
                                NR_ATENDIMENTO = (e.NR_ATENDIMENTO.ToString()),
                                CD_MEDICO = (e.CD_MEDICO.ToString()),
                                DT_PRESCRICAO = (e.DT_PRESCRICAO.ToString()),
                                DT_LIBERACAO = (e.DT_LIBERACAO.ToString()),
                                DT_LIBERACAO_MEDICO = (e.DT_LIBERACAO_MEDICO.ToString()),
                                IE_RECEM_NATO = (e.IE_RECEM_NATO.ToString()),
                                CD_SETOR_PACIENTE = (e.CD_SETOR_PACIENTE.ToString()),
                                NM_PACIENTE = (e.NM_PACIENTE.ToString()),
                                NM_PACIENTE_SEM_ACENTO = (e.NM_PACIENTE_SEM_ACENTO.ToString()),
                                DT_NASCIMENTO = (e.DT_NASCIMENTO.ToString()),
                                IE_SEXO = (e.IE_SEXO.ToString()),
                                NR_CPF = (e.NR_CPF.ToString()),
                                NR_PRONTUARIO = (e.NR_PRONTUARIO.ToString()),
                                NM_MEDICO = (e.NM_MEDICO.ToString()),
                                NR_CPF_MEDICO = (e.NR_CPF_MEDICO.ToString()),
                                NR_CRM = (e.NR_CRM.ToString()),
                                UF_CRM = (e.UF_CRM.ToString()),
                                CD_CONVENIO = (e.CD_CONVENIO.ToString()),
                                CD_CATEGORIA = (e.CD_CATEGORIA.ToString()),
                                CD_USUARIO_CONVENIO = (e.CD_USUARIO_CONVENIO.ToString()),
                                DT_VALIDADE_CARTEIRA = (e.DT_VALIDADE_CARTEIRA.ToString()),
                                NR_DOC_CONVENIO = (e.NR_DOC_CONVENIO.ToString()),
                                IE_TIPO_GUIA = (e.IE_TIPO_GUIA.ToString()),
                                DS_CONVENIO = (e.DS_CONVENIO.ToString()),
                                CD_CGC_CONV = (e.CD_CGC_CONV.ToString()),
                                CD_REGIONAL_CONV = (e.CD_REGIONAL_CONV.ToString()),
                                CD_MATERIAL_EXAME = (e.CD_MATERIAL_EXAME.ToString()),
                                DS_MATERIAL_EXAME = (e.DS_MATERIAL_EXAME.ToString()),
                                CD_EXAME = (e.CD_EXAME.ToString()),
                                NM_EXAME = (e.NM_EXAME.ToString()),
                                DS_MATERIAL_ESPECIAL = (e.DS_MATERIAL_ESPECIAL.ToString()),
                                IE_AMOSTRA_ENTREGUE = (e.IE_AMOSTRA_ENTREGUE.ToString()),
                                DS_HORARIOS = (e.DS_HORARIOS.ToString()),
                                NR_SEQ_EXAME = (e.NR_SEQ_EXAME.ToString()),
                                DS_ENDERECO = (e.DS_ENDERECO.ToString()),
                                NR_ENDERECO = (e.NR_ENDERECO.ToString()),
                                DS_COMPLEMENTO = (e.DS_COMPLEMENTO.ToString()),
                                DS_BAIRRO = (e.DS_BAIRRO.ToString()),
                                DS_MUNICIPIO = (e.DS_MUNICIPIO.ToString()),
                                SG_ESTADO = (e.SG_ESTADO.ToString()),
                                NR_TELEFONE = (e.NR_TELEFONE.ToString()),
                                CD_CEP = (e.CD_CEP.ToString()),
                                DT_PREV_EXECUCAO = (e.DT_PREV_EXECUCAO.ToString()),
                                DS_SETOR_PACIENTE = (e.DS_SETOR_PACIENTE.ToString()),
                                CD_UNIDADE = (e.CD_UNIDADE.ToString()),
                                VL_PROCEDIMENTO = (e.VL_PROCEDIMENTO.ToString()),
                                IE_EXECUTAR_LEITO = (e.IE_EXECUTAR_LEITO.ToString()),
                                CD_RECEM_NATO = (e.CD_RECEM_NATO.ToString()),
                                NM_RECEM_NATO = (e.NM_RECEM_NATO.ToString()),
                                NR_SEQ_GRUPO = (e.NR_SEQ_GRUPO.ToString()),
                                CD_ESTABELECIMENTO = (e.CD_ESTABELECIMENTO.ToString()),
                                NR_SEQ_PROC_INTERNO = (e.NR_SEQ_PROC_INTERNO.ToString()),
                                CD_INTERNO_INTEGRACAO = (e.CD_INTERNO_INTEGRACAO.ToString()),
                                CD_EXAME_INTEGRACAO = (e.CD_EXAME_INTEGRACAO.ToString()),
                                CD_MATERIAL_INTEGRACAO = (e.CD_MATERIAL_INTEGRACAO.ToString()),
                                NR_CONTROLE_EXAME = (e.NR_CONTROLE_EXAME.ToString()),
                                DS_MEDICAMENTO_USO = (e.DS_MEDICAMENTO_USO.ToString()),
                                DT_ENTRADA = (e.DT_ENTRADA.ToString()),
                                DT_MESTRUACAO = (e.DT_MESTRUACAO.ToString()),
                                QT_PESO = (e.QT_PESO.ToString()),
                                NM_PESSOA_RESPONSAVEL = (e.NM_PESSOA_RESPONSAVEL.ToString()),
                                NR_TELEFONE_RESP = (e.NR_TELEFONE_RESP.ToString()),
                                CD_PROCEDENCIA = (e.CD_PROCEDENCIA.ToString()),
                                QT_DOSE = e.QT_DOSE.ToString().Substring(0, Math.Min(e.QT_DOSE.ToString().Length, 150)),
                                DT_ULTIMA_DOSE = (e.DT_ULTIMA_DOSE.ToString()),
                                DT_RESULTADO = (e.DT_RESULTADO.ToString()),
                                HR_RESULTADO = (e.HR_RESULTADO.ToString()),
                                DT_COLETA = (e.DT_COLETA.ToString()),
                                QT_ALTURA_CM = (e.QT_ALTURA_CM.ToString()),
                                DS_SENHA = (e.DS_SENHA.ToString()),
                                DS_OBSERVACAO_COLETA = (e.DS_OBSERVACAO_COLETA.ToString()),
                                IE_TIPO_ATENDIMENTO = (e.IE_TIPO_ATENDIMENTO.ToString()),
                                NM_MAE = (e.NM_MAE.ToString()),
                                DS_COR = (e.DS_COR.ToString()),
                                CD_PROTOCOLO = (e.CD_PROTOCOLO.ToString()),
                                NR_SEQ_PROTOCOLO = (e.NR_SEQ_PROTOCOLO.ToString()),
                                NM_SOCIAL = (e.NM_SOCIAL.ToString()),
                                DS_CLASSIFIC_PA = (e.DS_CLASSIFIC_PA.ToString()),
                                DS_EMAIL = (e.DS_EMAIL.ToString()),
                                NR_SEQ_FORMA_LAUDO = (e.NR_SEQ_FORMA_LAUDO.ToString()),
                                CD_NACIONALIDADE = (e.CD_NACIONALIDADE.ToString()),
                                DS_NACIONALIDADE = (e.DS_NACIONALIDADE.ToString()),
                                NR_CEP_CIDADE_NASC = (e.NR_CEP_CIDADE_NASC.ToString()),
                                DS_CIDADE_NATAL = (e.DS_CIDADE_NATAL.ToString()),
                                CD_TIPO_DOC_IDENTIFICACAO = (e.CD_TIPO_DOC_IDENTIFICACAO.ToString()),
                                DS_TIPO_DOC_IDENTIFICACAO = (e.DS_TIPO_DOC_IDENTIFICACAO.ToString()),
                                NR_DOCUMENTO_IDENTIFICACAO = (e.NR_DOCUMENTO_IDENTIFICACAO.ToString()),
                                DS_ENDERECO_COMPLETO = (e.DS_ENDERECO_COMPLETO.ToString()),
                                DS_COMPL_END = (e.DS_COMPL_END.ToString()),
                                DS_ESTADO = (e.DS_ESTADO.ToString()),
                                NM_PACIENTE_PRIMEIRO = (e.NM_PACIENTE_PRIMEIRO.ToString()),
                                NM_PACIENTE_SEGUNDO = (e.NM_PACIENTE_SEGUNDO.ToString()),
                                NM_SOBRENOME_PRIMEIRO = (e.NM_SOBRENOME_PRIMEIRO.ToString()),
                                NM_SOBRENOME_SEGUNDO = (e.NM_SOBRENOME_SEGUNDO.ToString()),

                                STATUS_EXAME = Registrado,

                            };
                            // With the short-circuit &&, the service is told only after Add
                            // reports at least one row. If Add succeeds but the service call
                            // fails, the row stays stored and the order is not counted.
                            if (examesPendentesDAO.Add(newExamesPendentesModel, erro) > 0 && service.RegistraExamesIntegrados(e.NR_PRESCRICAO.ToString(), e.NR_SEQUENCIA.ToString(), erro))
                            {
                                LogBatch.LogConsole($"- Nº PRESCRIÇÂO: {e.NR_PRESCRICAO} SEQ.: {e.NR_SEQUENCIA} - Registrado");
                                adicionados += 1;
                            }
                        }
                    }
                    else
                    {
                        LogBatch.LogConsole($"- Nº PRESCRIÇÂO: {e.NR_PRESCRICAO} SEQ.: {e.NR_SEQUENCIA} - Já Existente");
                    }
                }
                // adicionados counts only orders both stored and confirmed, so skipped, filtered
                // and failed orders make it smaller than the list size.
                LogBatch.LogConsole($"- Retorno serviço (obterListaExamesPendentes) {adicionados} registro(s) importados");
            }
            else
            {
                LogBatch.LogConsole($"- Retorno serviço (obterListaExamesPendentes) sem registros");
            }
            #endregion

        }

        /// <summary>
        /// Converts each order returned by ListRegistrados into a patient row and, when that insert
        /// succeeds, a document row, then patches the order to Aguardando with the new patient id.
        /// Both ids are read as the current sequence value plus one inside the loop, so each Add
        /// has to move its sequence forward before the next order is handled.
        /// </summary>
        public static void AddExameRegistrado(Erro erro)
        {
            ExamesPendentesDAO examesPendentesDAO = new();
            List<ExamesPendentesModel> examesRegistrados = examesPendentesDAO.ListRegistrados(erro);

            // A null list skips the whole step without any log line.
            if (examesRegistrados != null)
            {
                PatientDAO patientDAO = new();
                DocumentDAO documentDAO = new();

                foreach (var er in examesRegistrados)
                {
                    // If PatientSequence returns 41, the new patient gets p_id "42". The same
                    // number is then used for the patient insert, the document's p_id and the
                    // PatientPatch call.
                    int patientSequence = patientDAO.PatientSequence(erro) + 1;
                    // TryParseExact leaves DateTime.MinValue when the text is empty or not in
                    // UtilFuncs.DATE_FORMAT. Its returned flag is ignored, so an unparsable birth
                    // date is stored as that minimum value.
                    DateTime dtNascimento; DateTime.TryParseExact(er.DT_NASCIMENTO, UtilFuncs.DATE_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out dtNascimento);
                    DateTime dtMestruacao; DateTime.TryParseExact(er.DT_MESTRUACAO, UtilFuncs.DATE_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out dtMestruacao);
                    string? inpatientId = null;

                    // An empty last-menses date becomes the date three months before now. A
                    // non-empty but unparsable one keeps DateTime.MinValue from the parse above.
                    if (er.DT_MESTRUACAO.IsNullOrEmpty())
                    {
                        dtMestruacao = DateTime.Now.AddMonths(-3);
                    }

                    // inpatient_id takes DT_LIBERACAO, falls back to DT_LIBERACAO_MEDICO, and
                    // stays null when both are empty.
                    if (!er.DT_LIBERACAO.IsNullOrEmpty())
                    {
                        inpatientId = er.DT_LIBERACAO;
                    }
                    else if (!er.DT_LIBERACAO_MEDICO.IsNullOrEmpty())
                    {
                        inpatientId = er.DT_LIBERACAO_MEDICO;
                    }

                    // outpatient_id packs the order key as "prescription|sequence"; for example,
                    // prescription 12345 and sequence 2 give "12345|2".
                    PatientModel patientModel = new()
                    {
                    p_id = Convert.ToString(patientSequence),
                    name = er.NM_PACIENTE,
                    sex = "FEMININO",
                    birthday = dtNascimento,
                    social_id = er.NR_CPF,
                    outpatient_id = $"{er.NR_PRESCRICAO}|{er.NR_SEQUENCIA}",
                    inpatient_id = inpatientId,
                    max_times = 1,
                    last_time = DateTime.Now,
                    create_time = DateTime.Now,
                    create_operator = "0001",
                    phone = er.NR_TELEFONE_RESP,
                    update_time = DateTime.Now,
                    gravidaid = 0,
                    old_pid = "",
                    last_menses = dtMestruacao,
                    p_HIS_id = er.NR_ATENDIMENTO
                    };
                    int pacientesAdicionados = patientDAO.Add(patientModel, patientSequence, erro);

                    // hospital_bed_no stays null unless CD_UNIDADE has text. The document comment
                    // keeps its fixed default unless DS_PROCEDIMENTO has text.
                    string? hospital_bed_no = null;
                    if (!er.CD_UNIDADE.IsNullOrEmpty()) { hospital_bed_no = er.CD_UNIDADE; }

                    string? comment = "Cardiotocografia";
                    if (!er.DS_PROCEDIMENTO.IsNullOrEmpty()) { comment = er.DS_PROCEDIMENTO; }

                    // The document is created only when this order's patient row was added, so an
                    // earlier failure left in the shared erro does not stop later orders.
                    if (pacientesAdicionados > 0)
                    {
                        // The document id comes from its own sequence, as the patient id does.
                        // p_HIS_check_id repeats the "prescription|sequence" key, which EnviaExame
                        // later splits on '|' to find the order again.
                        int documentSequence = documentDAO.DocumentSequence(erro) + 1;
                        DocumentModel documentModel = new()
                        {
                            doc_id = Convert.ToString(documentSequence),
                            p_id = Convert.ToString(patientSequence),
                            times = 1,
                            bed_no = "0",
                            hospital_bed_no = hospital_bed_no,
                            happen_time = DateTime.Now,
                            gp = "0/0",
                            monitor_status = "2",
                            monitor_minutes = 0,
                            monitor_dots = 0,
                            operator_id = "0001",
                            hosptial_id = "",
                            comment = comment,
                            deleted = "0",
                            card_status = 0,
                            src = 0,
                            print_status = 0,
                            controller = "0001",
                            check_id = "",
                            p_HIS_id = "",
                            IsCloud = 0,
                            IsHis = 0,
                            post_status = 0,
                            monitor_analgesia_dots = 0,
                            p_HIS_check_id = $"{er.NR_PRESCRICAO}|{er.NR_SEQUENCIA}",
                            alter_times = 0
                        };

                        documentDAO.Add(documentModel, documentSequence, erro);
                        // The patch records the new patient id and the Aguardando status against
                        // the same prescription and sequence. The log line below is written
                        // whatever documentDAO.Add and PatientPatch return.
                        examesPendentesDAO.PatientPatch(patientSequence, er.NR_PRESCRICAO, er.NR_SEQUENCIA, Aguardando, erro);

                        LogBatch.LogConsole($"- Nº PRESCRIÇÂO: {er.NR_PRESCRICAO} SEQ.: {er.NR_SEQUENCIA} - Aguardando Monitoramento");
                    }
                }
            }
        }

        /// <summary>
        /// Accepts every procedure when Variables.Wsproc is null. A Wsproc with a comma is treated
        /// as a list, and a match against any trimmed entry is accepted: "10, 20" accepts "20" and
        /// rejects "30". Without a comma, the procedure must equal the whole trimmed value. Only
        /// the configured entries are trimmed, never Procedimento, so " 20" with a leading space is
        /// rejected.
        /// </summary>
        public static bool ValidaProcedimentoInterno(string Procedimento)
        {
            if (Variables.Wsproc != null)
            {
                if (Variables.Wsproc.Contains(","))
                {
                    string[] sprocs = Variables.Wsproc.Split(",");
                    foreach (string proc in sprocs)
                    { 
                        if (Procedimento == proc.Trim())
                        {
                            return true;
                        }
                    }
                    return false;

                }
                else
                {
                    if (Procedimento != Variables.Wsproc.Trim())
                    {
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
