/*
 * Carries a call's outcome: a nonzero ErrorCode means failure, with ErrorMessage describing it.
 */
namespace quaraTro.Integrator.Batch.Utils
{
    public class Erro
    {
        public int ErrorCode { get; set; }

        public string? ErrorMessage { get; set; }
    }
}
