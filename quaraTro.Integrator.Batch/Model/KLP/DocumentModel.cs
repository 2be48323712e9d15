/*
 * Carries one row of the document table, with properties named like its columns so Dapper can bind
 * them as insert parameters and fill them from query results.
 */
using Dapper;
using quaraTro.Integrator.Batch.Utils;
using MySqlConnector;
using System;

namespace quaraTro.Integrator.Batch.Model.KLP
{
    public class DocumentModel
    {
        public string doc_id { get; set; }
        public string p_id { get; set; }
        public int times { get; set; }
        public string bed_no { get; set; }
        public string hospital_bed_no { get; set; }
        /// <summary>
        /// Being a non-nullable DateTime, it holds DateTime.MinValue until a value is assigned.
        /// </summary>
        public DateTime happen_time { get; set; }
        public string gp { get; set; }
        public string monitor_status { get; set; }
        public int monitor_minutes { get; set; }
        public int monitor_dots { get; set; }
        public string operator_id { get; set; }
        public string hosptial_id { get; set; }
        public string comment { get; set; }
        public string deleted { get; set; }
        public int card_status { get; set; }
        public int src { get; set; }
        public int print_status { get; set; }
        public string controller { get; set; }
        public string check_id { get; set; }
        public string p_HIS_id { get; set; }
        /// <summary>
        /// Absent from the column list in DocumentDAO.Add, so inserts leave this value out.
        /// </summary>
        public int IsCloud { get; set; }
        public int IsHis { get; set; }
        public int post_status { get; set; }
        public int monitor_analgesia_dots { get; set; }
        /// <summary>
        /// DocumentDAO.Get fills this from patient.outpatient_id through a column alias.
        /// </summary>
        public string p_HIS_check_id { get; set; }
        public int alter_times { get; set; }
    }
}
