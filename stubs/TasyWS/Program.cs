// Stand-in for the hospital's lab web service, the server behind LaboratorioWSPortTypeClient. It
// answers, over SOAP 1.1, the operations that the batch and the settings tool call, working on
// the orders of an XML file in the service's own EXAME format. Each request is printed here.
//   dotnet run -- --urls http://127.0.0.1:8090 --pedidos exames.xml --laudos laudos --usuario lab --senha lab
using System.Xml.Linq;

// Answers every POST path, checking nmUsuario and dsSenha, then dispatching on the first Body
// element's local name. Orders are the pedidos file's EXAME elements, held in memory: integrated
// ones leave the pending list, collection dates are set on the element, and result PDFs are
// decoded into the laudos folder. Nothing is written back, so a restart lists every order again.
var builder = WebApplication.CreateBuilder(args);
builder.Logging.SetMinimumLevel(LogLevel.Warning);
var app = builder.Build();
var cfg = app.Configuration;
var pedidos = XDocument.Load(cfg["pedidos"]).Descendants("EXAME").ToList();
var integrados = new HashSet<XElement>();
var laudos = Directory.CreateDirectory(cfg["laudos"] ?? "laudos").FullName;
XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";

IResult Envelope(object corpo, int status) =>
    Results.Content(new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", soap), new XElement(soap + "Body", corpo)).ToString(SaveOptions.DisableFormatting), "text/xml; charset=utf-8", null, status);

app.MapPost("{**caminho}", async (HttpRequest request) =>
{
    var operacao = (await XDocument.LoadAsync(request.Body, LoadOptions.None, default)).Root.Element(soap + "Body").Elements().First();
    string Valor(XElement pai, string nome) => pai.Elements().FirstOrDefault(e => e.Name.LocalName == nome)?.Value;
    string nome = operacao.Name.LocalName;
    Console.WriteLine($"{DateTime.Now:dd/MM/yyyy HH:mm:ss} {nome} ({Valor(operacao, "nmUsuario")}): {Valor(operacao, "dsXml") ?? Valor(operacao, "nmUsuarioBanco")}");

    if (Valor(operacao, "nmUsuario") != cfg["usuario"] || Valor(operacao, "dsSenha") != cfg["senha"])
    {
        return Envelope(new XElement(soap + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", "Usuário ou senha inválidos")), 500);
    }

    var retorno = new XElement("EXAMES");
    if (nome == "obterListaExamesPendentes")
    {
        retorno.Add(pedidos.Where(p => !integrados.Contains(p)));
    }
    else if (nome == "registraExamesIntegrados" || nome == "registraDataColetaExame" || nome == "registraResultadoExame")
    {
        foreach (var exame in XElement.Parse(Valor(operacao, "dsXml")).Descendants("EXAME"))
        {
            string prescricao = Valor(exame, "NR_PRESCRICAO"), sequencia = Valor(exame, "NR_SEQUENCIA");
            var pedido = pedidos.FirstOrDefault(p => Valor(p, "NR_PRESCRICAO") == prescricao && Valor(p, "NR_SEQUENCIA") == sequencia);
            string erro = "OK";
            if (pedido == null)
            {
                erro = "Exame não localizado";
            }
            else if (nome == "registraExamesIntegrados")
            {
                integrados.Add(pedido);
            }
            else if (nome == "registraDataColetaExame")
            {
                pedido.SetElementValue("DT_COLETA", Valor(exame, "DT_COLETA"));
            }
            else
            {
                File.WriteAllBytes(Path.Combine(laudos, $"{prescricao}_{sequencia}.pdf"), Convert.FromBase64String(Valor(exame, "DS_RESULT_PDF")));
            }
            retorno.Add(new XElement("EXAME", new XElement("NR_PRESCRICAO", prescricao), new XElement("NR_SEQUENCIA", sequencia), new XElement("DS_ERRO", erro)));
        }
    }
    else
    {
        return Envelope(new XElement(soap + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", "Operação não disponível: " + nome)), 500);
    }

    var ns = operacao.Name.Namespace;
    return Envelope(new XElement(ns + (nome + "Response"), new XElement(ns + "return", new XElement("LABORATORIO", retorno).ToString(SaveOptions.DisableFormatting))), 200);
});

app.Lifetime.ApplicationStarted.Register(() => Console.WriteLine("Serviço de laboratório em " + string.Join(" ", app.Urls)));
app.Run();
