/*
 * Carries one patient row for PatientDAO.Add, whose INSERT binds each @parameter to the property
 * of the same name.
 */
using System;

namespace quaraTro.Integrator.Batch.Model.KLP
{

    public class PatientModel
    {
        public string p_id { get; set; }

        public string name { get; set; }

        public string sex { get; set; }

        /// <summary>
        /// The DateTime fields are non-nullable, so any field left unset is sent as
        /// DateTime.MinValue rather than NULL.
        /// </summary>
        public DateTime birthday { get; set; }

        public string social_id { get; set; }

        public string outpatient_id { get; set; }

        public string inpatient_id { get; set; }

        public int max_times { get; set; }

        public DateTime last_time { get; set; }

        public DateTime create_time { get; set; }

        public string create_operator { get; set; }

        public string phone { get; set; }

        public DateTime update_time { get; set; }

        public int gravidaid { get; set; }

        public string old_pid { get; set; }

        public DateTime last_menses { get; set; }

        public string p_HIS_id { get; set; }

    }
}
