/*
 * Reads and writes rows of the examespendentes table through Dapper, with each method opening its
 * own MySQL connection. Add stores a whole ExamesPendentesModel, and ExisteExame checks whether an
 * NR_PRESCRICAO/NR_SEQUENCIA pair is already stored. ListRegistrados fetches rows still at status
 * 0, PatientPatch sets a row's status and patient id, and ExamePendenteEnvio tells whether a row
 * exists with a status other than 3. Every method catches MySqlException, logs it with
 * DebugLog.GravaErro and copies it into the caller's Erro, while other exceptions propagate.
 * Because failures come back as false, -1 or null, callers must read erro to tell an error apart
 * from an empty result.
 */
using Dapper;
using quaraTro.Integrator.Batch.Enum;
using quaraTro.Integrator.Batch.Utils;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Linq;

namespace quaraTro.Integrator.Batch.Model.KLP
{

    /// <summary>
    /// Holds no state, so one instance can serve any number of calls.
    /// </summary>
    public class ExamesPendentesDAO
    {

        /// <summary>
        /// Inserts one order row and returns the rows written, which is 1 on success. Returns -1
        /// and fills erro when nothing was written or the insert throws a MySqlException.
        /// </summary>
        public int Add(ExamesPendentesModel _ExamesPendentesModel, Erro erro)
        {

            try
            {
                int RowsAffected = 0;

                using (var conexao = Conexao.MySqlConnection())
                {
                    // The column list and @parameters follow the ExamesPendentesModel property
                    // names one to one. STATUS_EXAME and PACIENTE_ID also come from the model, so
                    // a fresh instance inserts both as 0.
                    string sql = @"INSERT INTO examespendentes (NR_PRESCRICAO,NR_SEQUENCIA,CD_PROCEDIMENTO,DS_PROCEDIMENTO,QT_PROCEDIMENTO,DT_ATUALIZACAO,NM_USUARIO,DS_OBSERVACAO,IE_ORIGEM_PROCED,IE_URGENCIA,DS_DADO_CLINICO,IE_SUSPENSO,CD_SETOR_ATENDIMENTO,NR_ATENDIMENTO,CD_MEDICO,DT_PRESCRICAO,DT_LIBERACAO,DT_LIBERACAO_MEDICO,IE_RECEM_NATO,CD_SETOR_PACIENTE,NM_PACIENTE,NM_PACIENTE_SEM_ACENTO,DT_NASCIMENTO,IE_SEXO,NR_CPF,NR_PRONTUARIO,NM_MEDICO,NR_CPF_MEDICO,NR_CRM,UF_CRM,CD_CONVENIO,CD_CATEGORIA,CD_USUARIO_CONVENIO,DT_VALIDADE_CARTEIRA,NR_DOC_CONVENIO,IE_TIPO_GUIA,DS_CONVENIO,CD_CGC_CONV,CD_REGIONAL_CONV,CD_MATERIAL_EXAME,DS_MATERIAL_EXAME,CD_EXAME,NM_EXAME,DS_MATERIAL_ESPECIAL,IE_AMOSTRA_ENTREGUE,DS_HORARIOS,NR_SEQ_EXAME,DS_ENDERECO,NR_ENDERECO,DS_COMPLEMENTO,DS_BAIRRO,DS_MUNICIPIO,SG_ESTADO,NR_TELEFONE,CD_CEP,DT_PREV_EXECUCAO,DS_SETOR_PACIENTE,CD_UNIDADE,VL_PROCEDIMENTO,IE_EXECUTAR_LEITO,CD_RECEM_NATO,NM_RECEM_NATO,NR_SEQ_GRUPO,CD_ESTABELECIMENTO,NR_SEQ_PROC_INTERNO,CD_INTERNO_INTEGRACAO,CD_EXAME_INTEGRACAO,CD_MATERIAL_INTEGRACAO,NR_CONTROLE_EXAME,DS_MEDICAMENTO_USO,DT_ENTRADA,DT_MESTRUACAO,QT_PESO,NM_PESSOA_RESPONSAVEL,NR_TELEFONE_RESP,CD_PROCEDENCIA,QT_DOSE,DT_ULTIMA_DOSE,DT_RESULTADO,HR_RESULTADO,DT_COLETA,QT_ALTURA_CM,DS_SENHA,DS_OBSERVACAO_COLETA,IE_TIPO_ATENDIMENTO,NM_MAE,DS_COR,CD_PROTOCOLO,NR_SEQ_PROTOCOLO,NM_SOCIAL,DS_CLASSIFIC_PA,DS_EMAIL,NR_SEQ_FORMA_LAUDO,DS_FORMA_ENTREGA_LAUDO,CD_NACIONALIDADE,DS_NACIONALIDADE,NR_CEP_CIDADE_NASC,DS_CIDADE_NATAL,CD_TIPO_DOC_IDENTIFICACAO,DS_TIPO_DOC_IDENTIFICACAO,NR_DOCUMENTO_IDENTIFICACAO,DS_ENDERECO_COMPLETO,DS_COMPL_END,DS_ESTADO,NM_PACIENTE_PRIMEIRO,NM_PACIENTE_SEGUNDO,NM_SOBRENOME_PRIMEIRO,NM_SOBRENOME_SEGUNDO,STATUS_EXAME,PACIENTE_ID) VALUES (@NR_PRESCRICAO,@NR_SEQUENCIA,@CD_PROCEDIMENTO,@DS_PROCEDIMENTO,@QT_PROCEDIMENTO,@DT_ATUALIZACAO,@NM_USUARIO,@DS_OBSERVACAO,@IE_ORIGEM_PROCED,@IE_URGENCIA,@DS_DADO_CLINICO,@IE_SUSPENSO,@CD_SETOR_ATENDIMENTO,@NR_ATENDIMENTO,@CD_MEDICO,@DT_PRESCRICAO,@DT_LIBERACAO,@DT_LIBERACAO_MEDICO,@IE_RECEM_NATO,@CD_SETOR_PACIENTE,@NM_PACIENTE,@NM_PACIENTE_SEM_ACENTO,@DT_NASCIMENTO,@IE_SEXO,@NR_CPF,@NR_PRONTUARIO,@NM_MEDICO,@NR_CPF_MEDICO,@NR_CRM,@UF_CRM,@CD_CONVENIO,@CD_CATEGORIA,@CD_USUARIO_CONVENIO,@DT_VALIDADE_CARTEIRA,@NR_DOC_CONVENIO,@IE_TIPO_GUIA,@DS_CONVENIO,@CD_CGC_CONV,@CD_REGIONAL_CONV,@CD_MATERIAL_EXAME,@DS_MATERIAL_EXAME,@CD_EXAME,@NM_EXAME,@DS_MATERIAL_ESPECIAL,@IE_AMOSTRA_ENTREGUE,@DS_HORARIOS,@NR_SEQ_EXAME,@DS_ENDERECO,@NR_ENDERECO,@DS_COMPLEMENTO,@DS_BAIRRO,@DS_MUNICIPIO,@SG_ESTADO,@NR_TELEFONE,@CD_CEP,@DT_PREV_EXECUCAO,@DS_SETOR_PACIENTE,@CD_UNIDADE,@VL_PROCEDIMENTO,@IE_EXECUTAR_LEITO,@CD_RECEM_NATO,@NM_RECEM_NATO,@NR_SEQ_GRUPO,@CD_ESTABELECIMENTO,@NR_SEQ_PROC_INTERNO,@CD_INTERNO_INTEGRACAO,@CD_EXAME_INTEGRACAO,@CD_MATERIAL_INTEGRACAO,@NR_CONTROLE_EXAME,@DS_MEDICAMENTO_USO,@DT_ENTRADA,@DT_MESTRUACAO,@QT_PESO,@NM_PESSOA_RESPONSAVEL,@NR_TELEFONE_RESP,@CD_PROCEDENCIA,@QT_DOSE,@DT_ULTIMA_DOSE,@DT_RESULTADO,@HR_RESULTADO,@DT_COLETA,@QT_ALTURA_CM,@DS_SENHA,@DS_OBSERVACAO_COLETA,@IE_TIPO_ATENDIMENTO,@NM_MAE,@DS_COR,@CD_PROTOCOLO,@NR_SEQ_PROTOCOLO,@NM_SOCIAL,@DS_CLASSIFIC_PA,@DS_EMAIL,@NR_SEQ_FORMA_LAUDO,@DS_FORMA_ENTREGA_LAUDO,@CD_NACIONALIDADE,@DS_NACIONALIDADE,@NR_CEP_CIDADE_NASC,@DS_CIDADE_NATAL,@CD_TIPO_DOC_IDENTIFICACAO,@DS_TIPO_DOC_IDENTIFICACAO,@NR_DOCUMENTO_IDENTIFICACAO,@DS_ENDERECO_COMPLETO,@DS_COMPL_END,@DS_ESTADO,@NM_PACIENTE_PRIMEIRO,@NM_PACIENTE_SEGUNDO,@NM_SOBRENOME_PRIMEIRO,@NM_SOBRENOME_SEGUNDO,@STATUS_EXAME,@PACIENTE_ID);";

                    RowsAffected = conexao.Execute(sql, _ExamesPendentesModel);
                }

                if (RowsAffected > 0)
                {
                    return RowsAffected;
                }
                else
                {
                    erro.ErrorCode = -1;
                    erro.ErrorMessage = "Add record (s)";
                    return -1;
                }
            }
            catch (MySqlException e)
            {
                // Only MySqlException is caught here, so any other exception type reaches the caller
                // and erro is left untouched.
                DebugLog.GravaErro(e);
                // The provider's error code is cast to int for Erro, and ErrorMessage carries the
                // exception text.
                erro.ErrorCode = (int)e.ErrorCode;
                erro.ErrorMessage = e.Message;
                return -1;
            }
        }

        /// <summary>
        /// A match needs both values; a row that shares only NR_PRESCRICAO does not count.
        /// </summary>
        public bool ExisteExame(string NR_PRESCRICAO, string NR_SEQUENCIA, Erro erro)
        {
            try
            {
                using (var conexao = Conexao.MySqlConnection())
                {
                    string Query = "SELECT 1 FROM examespendentes WHERE NR_PRESCRICAO = @NR_PRESCRICAO AND NR_SEQUENCIA = @NR_SEQUENCIA";
                    // SELECT 1 maps to true, and no matching row leaves FirstOrDefault with the
                    // bool default, false, so a missing row and a caught MySqlException both give
                    // false.
                    return conexao.Query<bool>(Query, new { NR_PRESCRICAO, NR_SEQUENCIA }).FirstOrDefault();
                }
            }
            catch (MySqlException e)
            {
                DebugLog.GravaErro(e);
                erro.ErrorCode = (int)e.ErrorCode;
                erro.ErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Lists orders still at status 0 with only the fields needed to register or match a
        /// patient. Returns an empty list when none are pending and null after a caught
        /// MySqlException, so callers must tell the two apart.
        /// </summary>
        public List<ExamesPendentesModel> ListRegistrados(Erro erro)
        {
            try
            {
                using (var conexao = Conexao.MySqlConnection())
                {
                    // ORDER BY 1 sorts by the first selected column, NR_PRESCRICAO, highest first.
                    // Only the listed columns are read, so every other property, including
                    // STATUS_EXAME and PACIENTE_ID, comes back at its default.
                    string Query = @"SELECT NR_PRESCRICAO,NR_SEQUENCIA,NR_ATENDIMENTO,NM_PACIENTE,IE_SEXO,DT_NASCIMENTO,NR_CPF,NR_PRONTUARIO,NR_TELEFONE_RESP,DT_MESTRUACAO,DT_LIBERACAO,CD_UNIDADE,DS_PROCEDIMENTO,DT_LIBERACAO_MEDICO FROM examespendentes WHERE STATUS_EXAME = 0 ORDER BY 1 DESC";
                    // ToList reads every row while the connection is still open, so the list stays
                    // usable after the using block disposes the connection.
                    return conexao.Query<ExamesPendentesModel>(Query).ToList();
                }
            }
            catch (MySqlException e)
            {
                DebugLog.GravaErro(e);
                erro.ErrorCode = (int)e.ErrorCode;
                erro.ErrorMessage = e.Message;
                return null;
            }
        }

        /// <summary>
        /// Sets STATUS_EXAME and PACIENTE_ID on the row that matches both keys. Unlike
        /// PatientDAO.PatientPatch, it updates a row of examespendentes, not the id counter.
        /// </summary>
        public bool PatientPatch(int PACIENTE_ID, string NR_PRESCRICAO, string NR_SEQUENCIA, StatusExameEnum STATUS_EXAME, Erro erro)
        {

            int RowsAffected = 0;

            try
            {
                using (var conexao = Conexao.MySqlConnection())
                {
                    // Wrapping the parameters in a list makes Dapper treat the call as a batch of
                    // one parameter set.
                    List<DynamicParameters> parameters = new List<DynamicParameters>();

                    var _DynamicParameters = new DynamicParameters();

                    _DynamicParameters.Add(name: "@PACIENTE_ID", dbType: System.Data.DbType.Int32, value: PACIENTE_ID, direction: System.Data.ParameterDirection.Input);
                    _DynamicParameters.Add(name: "@STATUS_EXAME", dbType: System.Data.DbType.String, value: STATUS_EXAME, direction: System.Data.ParameterDirection.Input);
                    _DynamicParameters.Add(name: "@NR_PRESCRICAO", dbType: System.Data.DbType.String, value: NR_PRESCRICAO, direction: System.Data.ParameterDirection.Input);
                    _DynamicParameters.Add(name: "@NR_SEQUENCIA", dbType: System.Data.DbType.String, value: NR_SEQUENCIA, direction: System.Data.ParameterDirection.Input);

                    parameters.Add(_DynamicParameters);

                    if (parameters.Count > 0)
                    {
                        var sqlQuery = "UPDATE examespendentes SET STATUS_EXAME = @STATUS_EXAME, PACIENTE_ID = @PACIENTE_ID WHERE NR_PRESCRICAO = @NR_PRESCRICAO AND NR_SEQUENCIA = @NR_SEQUENCIA;";

                        // Dapper executes once for each list item and sums the rows changed; with
                        // one item, this is the count for the single key pair.
                        RowsAffected = conexao.Execute(sqlQuery, parameters);
                    }
                }

                // A count of zero, meaning no row has that key pair, still returns true here, so
                // true does not prove that a row was changed.
                if (RowsAffected >= 0)
                {
                    return true;
                }
                else
                {
                    erro.ErrorCode = -1;
                    erro.ErrorMessage = "PatientPatch";
                    return false;
                }
            }
            catch (MySqlException e)
            {

                DebugLog.GravaErro(e);
                erro.ErrorCode = (int)e.ErrorCode;
                erro.ErrorMessage = e.Message;

                return false;
            }

        }

        /// <summary>
        /// Returns true when the key pair exists and its status is anything but 3. Returns false
        /// when the row is absent or already at 3, and also false, with erro filled, on a caught
        /// MySqlException.
        /// </summary>
        public bool ExamePendenteEnvio(string NR_PRESCRICAO, string NR_SEQUENCIA, Erro erro)
        {
            try
            {
                using (var conexao = Conexao.MySqlConnection())
                {
                    // STATUS_EXAME <> 3 also leaves out rows whose status is NULL, because a SQL
                    // comparison with NULL is never true.
                    string Query = "SELECT 1 FROM examespendentes WHERE NR_PRESCRICAO = @NR_PRESCRICAO AND NR_SEQUENCIA = @NR_SEQUENCIA AND STATUS_EXAME <> 3";
                    return conexao.Query<bool>(Query, new { NR_PRESCRICAO, NR_SEQUENCIA }).FirstOrDefault();
                }
            }
            catch (MySqlException e)
            {
                DebugLog.GravaErro(e);
                erro.ErrorCode = (int)e.ErrorCode;
                erro.ErrorMessage = e.Message;
                return false;
            }
        }

    }
}
