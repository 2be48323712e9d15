/*
 * Writes patient rows to a MySQL database through Dapper and keeps a counter row in sys_id_create,
 * the one whose table_name is 'patient', in step with them. PatientSequence reads that counter's
 * max_id, and Add inserts a PatientModel and then calls PatientPatch to store the given id as the
 * new max_id. Each method opens its own connection, so the insert and the counter update are
 * separate statements with no shared transaction. Errors are reported by filling the caller's Erro
 * and returning -1, 0 or false instead of throwing, but only for MySqlException.
 */
using Dapper;
using quaraTro.Integrator.Batch.Utils;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace quaraTro.Integrator.Batch.Model.KLP
{
    public class PatientDAO
    {
        /// <summary>
        /// Returns the inserted row count on success. The result of PatientPatch is ignored, so if
        /// the counter update fails the count is still returned while erro holds the PatientPatch
        /// error.
        /// </summary>
        public int Add(PatientModel _PatientModel, int pat_id, Erro erro)
        {

            try
            {
                int RowsAffected = 0;

                using (var conexao = Conexao.MySqlConnection())
                {
                    // Each @name is bound from the PatientModel property of the same name, so the
                    // model and this column list must change together.
                    string sql = @"INSERT INTO patient (p_id,name,sex,birthday,social_id,outpatient_id,inpatient_id,max_times,last_time,create_time,create_operator,phone,update_time,gravidaid,old_pid,last_menses,p_HIS_id) VALUES (@p_id,@name,@sex,@birthday,@social_id,@outpatient_id,@inpatient_id,@max_times,@last_time,@create_time,@create_operator,@phone,@update_time,@gravidaid,@old_pid,@last_menses,@p_HIS_id);";

                    RowsAffected = conexao.Execute(sql, _PatientModel);
                }

                if (RowsAffected > 0)
                {
                    PatientPatch(pat_id, erro);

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
                DebugLog.GravaErro(e);
                erro.ErrorCode = (int)e.ErrorCode;
                erro.ErrorMessage = e.Message;
                return -1;
            }
        }

        /// <summary>
        /// Reads the last patient id from sys_id_create. With no 'patient' row, FirstOrDefault
        /// yields null and 0 is returned.
        /// </summary>
        public int PatientSequence(Erro erro)
        {

            try
            {
                using (var conexao = Conexao.MySqlConnection())
                {
                    string Query = "SELECT max_id FROM sys_id_create WHERE table_name = 'patient'";

                    var _Sequence = conexao.Query(Query).FirstOrDefault();

                    // The row is dynamic, so max_id is looked up by name at run time; a NULL
                    // max_id also yields 0.
                    return _Sequence?.max_id ?? 0;
                }
            }
            catch (MySqlException e)
            {
                DebugLog.GravaErro(e);
                erro.ErrorCode = (int)e.ErrorCode;
                erro.ErrorMessage = e.Message;
                return 0;
            }
        }

        public bool PatientPatch(int id, Erro erro)
        {

            int RowsAffected = 0;

            try
            {
                using (var conexao = Conexao.MySqlConnection())
                {
                    List<DynamicParameters> parameters = new List<DynamicParameters>();

                    var _DynamicParameters = new DynamicParameters();

                    _DynamicParameters.Add(name: "@id", dbType: System.Data.DbType.Int32, value: id, direction: System.Data.ParameterDirection.Input);
                    parameters.Add(_DynamicParameters);

                    if (parameters.Count > 0)
                    {
                        var sqlQuery = "UPDATE sys_id_create SET max_id = @id WHERE table_name = 'patient'; ";

                        // Dapper runs the statement once for each item in the list and sums the
                        // affected rows; here the list holds a single parameter set.
                        RowsAffected = conexao.Execute(sqlQuery, parameters);
                    }
                }

                // If sys_id_create has no 'patient' row, the update changes nothing, so false is
                // returned with erro filled.
                if (RowsAffected > 0)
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

    }
}
