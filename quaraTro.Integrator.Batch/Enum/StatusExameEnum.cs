namespace quaraTro.Integrator.Batch.Enum
{
    /// <summary>
    /// Status of an order in examespendentes: 0 stored and awaiting its patient and document, 1
    /// awaiting monitoring, 3 report sent back to the hospital.
    /// </summary>
    public enum StatusExameEnum
    {
        Registrado = 0,
        Aguardando = 1,
        Enviado = 3
    }
}
