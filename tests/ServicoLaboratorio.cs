/*
 * Starts the lab web service stub as a child dotnet process and gives the tests its address. The
 * constructor finds the stub's built dll and starts it on port 0. It then waits until the stub
 * prints a line with an http address. Every output line also goes into a buffer that Saida reads
 * under the same lock. Dispose kills the process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

/// <summary>
/// Test helper shared by both test projects: the lab web service stand-in (stubs/TasyWS), started
/// on a free 127.0.0.1 port with the sample orders, and the MariaDB that .ci/run starts.
/// </summary>
public sealed class ServicoLaboratorio : IDisposable
{
    /// <summary>
    /// These are the shared database's connection values. The stub is started with Usuario and
    /// Senha, so it expects them.
    /// </summary>
    public const string Dbhost = "127.0.0.1", Dbport = "3307", Dbuser = "klp", Dbpass = "klp", Usuario = "lab", Senha = "lab";

    public readonly string Url;
    /// <summary>
    /// This is a fresh folder passed to the stub as --laudos. The tests look here for the report
    /// files the stub receives.
    /// </summary>
    public readonly string Laudos = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
    private readonly StringBuilder saida = new StringBuilder();
    private readonly Process processo;

    public ServicoLaboratorio()
    {
        DirectoryInfo raiz = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
        while (!Directory.Exists(Path.Combine(raiz.FullName, "stubs")))
        {
            raiz = raiz.Parent;
        }
        string stub = Path.Combine(raiz.FullName, "stubs", "TasyWS");
        // This takes the first match anywhere under bin, whichever build configuration produced
        // it.
        string dll = Directory.GetFiles(Path.Combine(stub, "bin"), "TasyWS.dll", SearchOption.AllDirectories).First();
        ManualResetEventSlim pronto = new ManualResetEventSlim();
        string url = null;
        // With port 0 the server picks a free port, so the real address is only known from the
        // line it prints.
        processo = new Process { StartInfo = new ProcessStartInfo("dotnet", $"\"{dll}\" --urls http://127.0.0.1:0 --pedidos \"{Path.Combine(stub, "exames.xml")}\" --laudos \"{Laudos}\" --usuario {Usuario} --senha {Senha}") { UseShellExecute = false, RedirectStandardOutput = true } };
        processo.OutputDataReceived += (s, e) =>
        {
            lock (saida)
            {
                saida.AppendLine(e.Data);
            }
            if (e.Data != null && e.Data.Contains(" http://") && !pronto.IsSet)
            {
                url = e.Data.Substring(e.Data.IndexOf("http://")) + "/LaboratorioWS";
                pronto.Set();
            }
        };
        processo.Start();
        processo.BeginOutputReadLine();
        if (!pronto.Wait(60000))
        {
            throw new TimeoutException("stubs/TasyWS did not start: " + Saida);
        }
        // The handler sets url before it sets pronto, so url holds the address once Wait returns
        // true.
        Url = url;
    }

    /// <summary>What the stand-in printed so far: one line a request.</summary>
    public string Saida
    {
        get { lock (saida) { return saida.ToString(); } }
    }

    public void Dispose()
    {
        // WaitForExit makes sure the stub is gone before the next test starts another one.
        processo.Kill();
        processo.WaitForExit();
    }
}
