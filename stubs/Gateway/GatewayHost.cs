// Stand-in for the HR gateway server, which cannot be had: SOAP 1.1 over https on localhost,
// with a self-signed certificate made at start and written as PEM into a folder that the app's
// process trusts through SSL_CERT_DIR=<folder>:/etc/ssl/certs. Usable in-process from tests.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace Gateway
{
    public sealed class GatewayHost : IAsyncDisposable
    {
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        const string Tempuri = "http://tempuri.org/";
        const string ActionPrefix = "http://tempuri.org/ILeaveAppService/";

        static readonly object certGate = new object();
        static X509Certificate2 cert;

        readonly WebApplication app;

        /// <summary>The endpoint to give the app (HRMIS_GATEWAY_URL), e.g. https://localhost:5443/LeaveAppService.svc/soap.</summary>
        public string Url { get; }

        /// <summary>The folder holding the certificate (gateway.pem); the client trusts it through SSL_CERT_DIR.</summary>
        public string CertDir { get; }

        public GatewayState State { get; }

        GatewayHost(WebApplication app, string url, string certDir, GatewayState state)
        {
            this.app = app;
            Url = url;
            CertDir = certDir;
            State = state;
        }

        /// <summary>
        /// Starts the gateway on https://localhost:port (port 0: a free one) with fresh state seeded from
        /// the seed.json built into the assembly. The self-signed certificate is made on the
        /// first start in a process and reused after, so a client that already trusts it keeps doing so;
        /// each start writes it to certDir/gateway.pem.
        /// </summary>
        public static async Task<GatewayHost> StartAsync(int port, string certDir)
        {
            certDir = Path.GetFullPath(certDir);
            lock (certGate)
            {
                cert ??= MakeCertificate();
                Directory.CreateDirectory(certDir);
                File.WriteAllText(Path.Combine(certDir, "gateway.pem"), cert.ExportCertificatePem() + "\n");
            }
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            var state = new GatewayState(LoadSeed());

            var builder = WebApplication.CreateEmptyBuilder(new WebApplicationOptions());
            builder.WebHost.UseKestrelCore().UseKestrelHttpsConfiguration();
            builder.WebHost.ConfigureKestrel(k => k.ListenLocalhost(port, l =>
            {
                l.Protocols = HttpProtocols.Http1;
                l.UseHttps(cert);
            }));
            builder.Services.AddSingleton<IHostLifetime, QuietLifetime>();
            var app = builder.Build();
            app.Run(ctx => Handle(ctx, state));
            await app.StartAsync();
            return new GatewayHost(app, "https://localhost:" + port + "/LeaveAppService.svc/soap", certDir, state);
        }

        public async ValueTask DisposeAsync()
        {
            await app.StopAsync();
            await app.DisposeAsync();
        }

        static Seed LoadSeed()
        {
            using var stream = typeof(GatewayHost).Assembly.GetManifestResourceStream("seed.json");
            return JsonSerializer.Deserialize<Seed>(stream, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }

        static X509Certificate2 MakeCertificate()
        {
            using var key = RSA.Create(2048);
            var req = new CertificateRequest("CN=localhost", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            var san = new SubjectAlternativeNameBuilder();
            san.AddDnsName("localhost");
            req.CertificateExtensions.Add(san.Build());
            req.CertificateExtensions.Add(new X509BasicConstraintsExtension(false, false, 0, false));
            req.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.KeyEncipherment, false));
            req.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid("1.3.6.1.5.5.7.3.1") }, false));
            using var made = req.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1));
            return X509CertificateLoader.LoadPkcs12(made.Export(X509ContentType.Pkcs12), null);
        }

        static async Task Handle(HttpContext ctx, GatewayState state)
        {
            if (!HttpMethods.IsPost(ctx.Request.Method))
            {
                ctx.Response.StatusCode = StatusCodes.Status405MethodNotAllowed;
                return;
            }
            var body = new MemoryStream();
            await ctx.Request.Body.CopyToAsync(body);
            body.Position = 0;

            string op = ctx.Request.Headers["SOAPAction"].ToString().Trim('"', ' ');
            op = op.StartsWith(ActionPrefix, StringComparison.Ordinal) ? op.Substring(ActionPrefix.Length) : "";
            var output = new MemoryStream();
            int code = 200;
            try
            {
                var type = state.RequestType(op) ?? throw new InvalidOperationException("Operasi tidak dikenali: " + op);
                object req;
                using (var reader = XmlReader.Create(body, new XmlReaderSettings { IgnoreWhitespace = true }))
                {
                    reader.ReadToFollowing("Body", Soap);
                    reader.ReadToFollowing(op, Tempuri);
                    reader.ReadToFollowing("req", Tempuri);
                    req = new DataContractSerializer(type, "req", Tempuri).ReadObject(reader);
                }
                var res = state.Invoke(op, req);
                WriteEnvelope(output, w =>
                {
                    w.WriteStartElement(op + "Response", Tempuri);
                    new DataContractSerializer(res.GetType(), op + "Result", Tempuri).WriteObject(w, res);
                    w.WriteEndElement();
                });
            }
            catch (Exception e)
            {
                code = 500;
                output.SetLength(0);
                WriteEnvelope(output, w =>
                {
                    w.WriteStartElement("s", "Fault", Soap);
                    w.WriteElementString("faultcode", "s:Client");
                    w.WriteElementString("faultstring", e.Message);
                    w.WriteEndElement();
                });
            }
            ctx.Response.StatusCode = code;
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength = output.Length;
            await ctx.Response.Body.WriteAsync(output.GetBuffer().AsMemory(0, (int)output.Length));
        }

        static void WriteEnvelope(Stream output, Action<XmlWriter> body)
        {
            using var w = XmlWriter.Create(output, new XmlWriterSettings { Encoding = new UTF8Encoding(false), OmitXmlDeclaration = true });
            w.WriteStartElement("s", "Envelope", Soap);
            w.WriteStartElement("s", "Body", Soap);
            body(w);
            w.WriteEndElement();
            w.WriteEndElement();
        }

        /// <summary>No console hooks: Program stops the host on SIGINT/SIGTERM, tests stop it themselves.</summary>
        sealed class QuietLifetime : IHostLifetime
        {
            public Task WaitForStartAsync(CancellationToken cancellationToken) => Task.CompletedTask;
            public Task StopAsync(CancellationToken cancellationToken) => Task.CompletedTask;
        }
    }
}
