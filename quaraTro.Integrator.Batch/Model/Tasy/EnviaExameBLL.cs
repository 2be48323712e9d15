/*
 * Scans the reports folder for PDF files, reads a document code from each file's text, and uses
 * the matching document record to find the exam order it belongs to. For an order that is still
 * pending, the collection date is registered, the PDF is sent as base64 and the local order is
 * patched to Enviado, each step running only after the previous one succeeded. A PDF whose order
 * is not pending is deleted once it was created on an earlier day. Each file gets its own Erro and
 * try block, so a failing file is logged and the scan goes on.
 */
using quaraTro.Integrator.Batch.Model.KLP;
using quaraTro.Integrator.Batch.Services;
using quaraTro.Integrator.Batch.Utils;

using System.IO;

using static quaraTro.Integrator.Batch.Enum.StatusExameEnum;

namespace quaraTro.Integrator.Batch.Model.Tasy
{
    public class EnviaExameBLL
    {
        public static void EnviaExame(Erro erro)
        {
            #region consulta PDF
            TasyWebServices service = new();
            // A missing reports folder is reported through erro instead of ending the batch.
            if (!Directory.Exists(Variables.Repodir))
            {
                erro.ErrorCode = -1;
                erro.ErrorMessage = $"Erro: pasta de laudos não localizada ({Variables.Repodir})";
                return;
            }
            // Only files directly inside Repodir are listed. The extension test below is
            // case-sensitive, so a file ending in ".PDF" is skipped.
            string[] localFiles = Directory.GetFiles(Variables.Repodir);

            foreach (string file in localFiles)
            {
                try
                {
                    DocumentDAO documentDAO = new();
                    ExamesPendentesDAO examesPendentesDAO = new();

                    if (Path.GetExtension(file) == ".pdf")
                    {
                        string? codigoDocumento = UtilFuncs.getNumberPDF(UtilFuncs.pdfText(file));
                        if (codigoDocumento != null)
                        {
                            // A fresh Erro for each file keeps one file's failures out of both the
                            // caller's erro and the next file.
                            Erro _erro = new();
                            DocumentModel document = documentDAO.Get(codigoDocumento, _erro);

                            // A null document, or one without p_id, counts as not found. A
                            // document returned while Get reported an error is skipped with no log
                            // line.
                            if (document?.p_id == null)
                            {
                                LogBatch.LogConsole($"- Nº Código: {codigoDocumento} - Não Localizado");
                            }

                            else if (_erro.ErrorCode == 0)
                            {
                                // p_HIS_check_id holds "prescription|sequence" as written by
                                // AddExameRegistrado; "12345|2" yields 12345 and 2.
                                string[] nrPrescrSeq = document.p_HIS_check_id.Split('|');
                                var NR_PRESCRICAO = nrPrescrSeq[0].Trim();
                                var NR_SEQUENCIA = nrPrescrSeq[1].Trim();
                                if (examesPendentesDAO.ExamePendenteEnvio(NR_PRESCRICAO, NR_SEQUENCIA, _erro))
                                {
                                    // pid stays 0 when p_id is not an integer. The collection date
                                    // sent is the document's happen_time formatted with
                                    // UtilFuncs.DATE_FORMAT.
                                    int pid; Int32.TryParse(document.p_id, out pid);
                                    string WDT_TASY_COLETA = document.happen_time.ToString(UtilFuncs.DATE_FORMAT);
                                    string? WTITULO_LAUDO = $"Resultado do exame, prescrição Nº: {NR_PRESCRICAO} - {NR_SEQUENCIA}";
                                    string? file64 = Convert.ToBase64String(File.ReadAllBytes(file));

                                    bool result = service.RegistraDataColetaExame(NR_PRESCRICAO, NR_SEQUENCIA, WDT_TASY_COLETA, Variables.Wsuser, _erro);
                                    if (result)
                                    {
                                        result = service.EnviaExame(NR_PRESCRICAO, NR_SEQUENCIA, WDT_TASY_COLETA, WTITULO_LAUDO, file64, _erro);
                                    }

                                    if (result)
                                    {
                                        result = examesPendentesDAO.PatientPatch(pid, NR_PRESCRICAO, NR_SEQUENCIA, Enviado, _erro);
                                    }

                                    // ErrorCode is reset once result is known, but the message is
                                    // kept for the failure log line below.
                                    _erro.ErrorCode = 0;
                                    if (result) { LogBatch.LogConsole($"- Nº PRESCRIÇÂO: {NR_PRESCRICAO} SEQ.: {NR_SEQUENCIA} - PDF Enviado"); }
                                    else
                                    {
                                        LogBatch.LogConsole($"- Nº PRESCRIÇÂO: {NR_PRESCRICAO} SEQ.: {NR_SEQUENCIA} - Erro de Envio: { _erro.ErrorMessage}");
                                    }
                                }
                                else
                                {
                                    LogBatch.LogConsole($"- Nº PRESCRIÇÂO: {NR_PRESCRICAO} SEQ.: {NR_SEQUENCIA} - PDF - Não enviado");
                                    // Dates are compared as local yyyyMMdd text, so a non-pending
                                    // PDF created today is kept and is removed on a run after
                                    // midnight. A failed delete is only logged.
                                    var today = DateTime.Now.ToString("yyyyMMdd");
                                    var creationTime = File.GetCreationTime(file);
                                    var fileDate = creationTime.ToString("yyyyMMdd");

                                    if (today != fileDate)
                                    {
                                        try
                                        {
                                            File.Delete(file);
                                            DebugLog.GravaInfo($"- Nº PRESCRIÇÂO: {NR_PRESCRICAO} SEQ.: {NR_SEQUENCIA} - PDF - Arquivo local excluído");
                                        }
                                        catch (Exception ex)
                                        {
                                            DebugLog.GravaInfo($"- Nº PRESCRIÇÂO: {NR_PRESCRICAO} SEQ.: {NR_SEQUENCIA} - PDF - Erro excluindo: {ex.StackTrace}");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    string fileName = Path.GetFileNameWithoutExtension(file);
                    DebugLog.GravaInfo($"Erro lendo arquivo: {fileName} - {ex.StackTrace}");
                }

            }
            #endregion
        }
    }
}
