/*
 * Starts the contact page's local server script in a child process, posts the contact form over
 * HTTP, and checks both the page's reply and the mail the server prints. The constructor finds the
 * solution folder, runs servir.sh there, and collects the script's standard output into a shared
 * buffer under a lock. Dispose ends the process. Enviar waits through Esperar until the page
 * downloads, copies the ASP.NET hidden fields into the post, and adds an image-button click. The
 * test then polls the buffer until a complete message appears.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Pruebas
{
    /// <summary>Sirve la página de contacto con servir.sh, como el README, y envía el formulario.</summary>
    public class ContatoTests : IDisposable
    {
        const string Pagina = "http://127.0.0.1:8088/contato.aspx";
        readonly StringBuilder salida = new StringBuilder();
        readonly Process servidor;

        public ContatoTests()
        {
            string raiz = Path.GetDirectoryName(typeof(ContatoTests).Assembly.Location);
            // Climbs one folder at a time from the test binaries until it reaches the folder
            // holding Formulario.sln, where servir.sh is run.
            while (!File.Exists(Path.Combine(raiz, "Formulario.sln")))
                raiz = Path.GetDirectoryName(raiz);
            var inicio = new ProcessStartInfo("bash", "servir.sh") { WorkingDirectory = raiz, UseShellExecute = false, RedirectStandardOutput = true };
            // Que el servidor de correo escriba cada mensaje en cuanto lo recibe.
            inicio.EnvironmentVariables["PYTHONUNBUFFERED"] = "1";
            servidor = Process.Start(inicio);
            // Output lines arrive on another thread, so each append is locked against the reads
            // made in the test.
            servidor.OutputDataReceived += (s, e) => { lock (salida) salida.AppendLine(e.Data); };
            servidor.BeginOutputReadLine();
        }

        public void Dispose()
        {
            // Sends kill to the server's process id and waits for that command, then gives the
            // server up to ten seconds to exit.
            Process.Start("kill", servidor.Id.ToString()).WaitForExit();
            servidor.WaitForExit(10000);
        }

        /// <summary>
        /// Calls intento every half second until listo accepts the result, for up to 121 attempts
        /// (i from 0 to 120, about a minute). A WebException is swallowed while retries remain, so
        /// a server that is still starting is simply waited for. On the last attempt the result is
        /// returned even if listo rejects it, and an exception there propagates.
        /// </summary>
        static T Esperar<T>(Func<T> intento, Func<T, bool> listo)
        {
            for (int i = 0; ; i++)
            {
                try
                {
                    T resultado = intento();
                    if (listo(resultado) || i >= 120)
                        return resultado;
                }
                catch (WebException) when (i < 120)
                {
                }
                Thread.Sleep(500);
            }
        }

        /// <summary>Envía el formulario con los campos ocultos de la página y el clic en la imagen.</summary>
        static string Enviar(string assunto, string nome, string email, string mensagem)
        {
            var cliente = new WebClient { Encoding = Encoding.UTF8 };
            // Any page that downloads counts as ready, so only connection failures are retried.
            string html = Esperar(() => cliente.DownloadString(Pagina), h => true);
            // An HTML image input submits name.x and name.y with the click position, and that pair
            // is how the page sees btn_enviar pressed.
            var campos = new NameValueCollection { { "Assunto", assunto }, { "Nome", nome }, { "Email", email }, { "Mensagem", mensagem }, { "btn_enviar.x", "5" }, { "btn_enviar.y", "5" } };
            // Matches inputs whose name and id start with two underscores, such as __VIEWSTATE,
            // with attributes in name, id, value order. Their values are posted back unchanged.
            foreach (Match oculto in Regex.Matches(html, "name=\"(__\\w+)\" id=\"__\\w+\" value=\"([^\"]*)\""))
                campos.Add(oculto.Groups[1].Value, oculto.Groups[2].Value);
            return Encoding.UTF8.GetString(cliente.UploadValues(Pagina, campos));
        }

        [Fact]
        public void Contato_avisa_de_los_campos_vacios_y_envia_el_correo()
        {
            // With every field empty, a single alert lists all four missing fields and the invalid
            // e-mail.
            Assert.Contains("alert('ATENÇÃO!!! Preencha o(s) campo(s):\\n\\n- assunto\\n- nome\\n- e-mail\\n- mensagem\\n\\nE-MAIL INVÁLIDO!')", Enviar("", "", "", ""));

            Assert.Contains("alert('Mensagem enviada com sucesso!')", Enviar("Reservas", "Ana Lima", "ana@exemplo.com", "Quero um quarto"));

            // Polls the collected server output until the mail server has printed a whole message.
            string correo = Esperar(() => { lock (salida) return salida.ToString(); }, s => s.Contains("END MESSAGE"));
            Assert.Contains("Subject: Reservas - Site Casa Aurora", correo);
            Assert.Contains("Nome: Ana Lima", correo);
            Assert.Contains("E-mail: ana@exemplo.com", correo);
            Assert.Contains("Mensagem: Quero um quarto", correo);
        }
    }
}
