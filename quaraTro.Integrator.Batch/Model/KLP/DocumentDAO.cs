/*
 * Reads and writes the document, sys_id_create, examespendentes and patient tables through Dapper,
 * using a new connection from Conexao.MySqlConnection in each call that is disposed when the call
 * ends. Add inserts a document and then sets the 'document' counter in sys_id_create to the given
 * doc_id through DocumentPatch. DocumentSequence reads that counter back. Each method catches only
 * MySqlException, logs it with DebugLog.GravaErro, copies its code and message into the caller's
 * Erro and returns -1, 0, false or null.
 */
using Dapper;
using quaraTro.Integrator.Batch.Utils;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Linq;

namespace quaraTro.Integrator.Batch.Model.KLP
{
    public class DocumentDAO
    {
        public int Add(DocumentModel _DocumentModel, int doc_id, Erro erro)
        {
            string SQL = "INSERT INTO document (doc_id,p_id,times,bed_no,hospital_bed_no,happen_time,gp,monitor_status,monitor_minutes,monitor_dots,operator_id,hosptial_id,comment,deleted,card_status,src,print_status,controller,check_id,p_HIS_id,IsHis,post_status,monitor_analgesia_dots,p_HIS_check_id,alter_times) VALUES (@doc_id,@p_id,@times,@bed_no,@hospital_bed_no,@happen_time,@gp,@monitor_status,@monitor_minutes,@monitor_dots,@operator_id,@hosptial_id,@comment,@deleted,@card_status,@src,@print_status,@controller,@check_id,@p_HIS_id,@IsHis,@post_status,@monitor_analgesia_dots,@p_HIS_check_id,@alter_times);";
            try
            {
                using var conn = Conexao.MySqlConnection();
                int rows = conn.Execute(SQL, _DocumentModel);
                if (rows > 0)
                {
                    // Its bool result is not checked, so a failed counter update still returns the
                    // row count and shows only in erro.
                    DocumentPatch(doc_id, erro);
                    return rows;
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
                DebugLog.GravaErro(e);
                erro.ErrorCode = (int)e.ErrorCode;
                erro.ErrorMessage = e.Message;
                return -1;
            }
        }

        /// <summary>
        /// Returns 0 both for a missing counter row and on a database error; only erro tells those
        /// cases apart.
        /// </summary>
        public int DocumentSequence(Erro erro)
        {
            try
            {
                using var conn = Conexao.MySqlConnection();
                var SQL = "SELECT max_id FROM sys_id_create WHERE table_name = 'document'";
                // If no 'document' row exists, row is null and 0 is returned.
                dynamic row = conn.Query(SQL).FirstOrDefault();
                return row?.max_id ?? 0;
            }
            catch (MySqlException e)
            {
                DebugLog.GravaErro(e);
                erro.ErrorCode = (int)e.ErrorCode;
                erro.ErrorMessage = e.Message;
                return 0;
            }
        }

        /// <summary>
        /// Sets the 'document' counter to id and returns true when at least one row changed.
        /// </summary>
        public bool DocumentPatch(int id,Erro erro)
        {
            int rows = 0;
            try
            {
                using var conn = Conexao.MySqlConnection();
                var SQL1 = "UPDATE sys_id_create SET max_id = @id WHERE table_name = 'document'; ";
                // Dapper runs the statement once per list element and sums the affected rows, so
                // this single element means one execution.
                List<DynamicParameters> parameters = new List<DynamicParameters>();
                var _DynamicParameters = new DynamicParameters();
                _DynamicParameters.Add("@id", id, System.Data.DbType.Int32, System.Data.ParameterDirection.Input);
                parameters.Add(_DynamicParameters);

                if (parameters.Count > 0)
                {
                    rows = conn.Execute(SQL1, parameters);
                }
                // Zero affected rows means the sequence row is missing, which is reported.
                if (rows > 0)
                {
                    return true;
                }
                else
                {
                    erro.ErrorCode = -1;
                    erro.ErrorMessage = "DocumentPatch";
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
        /// ORDER BY 1 sorts by NR_PRESCRICAO, highest first. No matching rows give an empty list,
        /// while a database error gives null.
        /// </summary>
        public List<ExamesPendentesModel> ListRegistrados(Erro erro)
        {
            try
            {
                using var conn = Conexao.MySqlConnection();
                var SQL = "SELECT NR_PRESCRICAO,NR_SEQUENCIA,NR_ATENDIMENTO,NM_PACIENTE,IE_SEXO,DT_NASCIMENTO,NR_CPF,NR_PRONTUARIO,NR_TELEFONE_RESP,DT_MESTRUACAO FROM examespendentes WHERE STATUS_EXAME = 0 ORDER BY 1 DESC";
                List<ExamesPendentesModel> rows = conn.Query<ExamesPendentesModel>(SQL).ToList();
                return rows;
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
        /// outpatient_id is aliased so Dapper maps it onto p_HIS_check_id, and the other properties
        /// keep their defaults. The comma join drops documents without a matching patient, which
        /// returns null, the same result as a database error.
        /// </summary>
        public DocumentModel Get(string doc_id, Erro erro)
        {
            try
            {
                using var conn = Conexao.MySqlConnection();
                var SQL = "SELECT d.happen_time, d.p_id, p.outpatient_id AS p_HIS_check_id FROM document d, patient p WHERE d.p_id = p.p_id AND d.doc_id = @doc_id";
                return conn.Query<DocumentModel>(SQL, new { doc_id }).FirstOrDefault();
            }
            catch (MySqlException e )
            {
                DebugLog.GravaErro(e);
                erro.ErrorCode = (int)e.ErrorCode;
                erro.ErrorMessage = e.Message;
                return null;
            }
        }
    }
}
