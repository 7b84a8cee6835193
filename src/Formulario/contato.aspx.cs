/*
 * Handles the contact form's send button on the server. The click handler asks ValidaFormulario
 * for an error text. A non-empty result is shown in a browser alert; otherwise the four fields are
 * mailed as plain text between addresses read from app settings, and a success alert follows.
 */
using System;
using System.Configuration;
using System.Net.Mail;
using System.Text.RegularExpressions;
using System.Web.UI;

namespace Formulario
{
    public partial class contato : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void btn_enviar_Click(object sender, ImageClickEventArgs e)
        {
            string retornoMensagem = ValidaFormulario();

            if (!String.IsNullOrEmpty(retornoMensagem))
            {
                // The message is placed inside a JavaScript string literal, which is why
                // validation writes "\\n" escapes instead of real newlines.
                Page.ClientScript.RegisterStartupScript(this.GetType(), "ERRO", "<script type=text/javascript>alert('" + retornoMensagem + "');</script>");
            }
            else
            {
                string de = ConfigurationManager.AppSettings["EmailFrom"];
                string para = ConfigurationManager.AppSettings["EmailTo"];
                string assunto = Assunto.SelectedValue + " - Site Casa Aurora";
                string mensagem = "Nome: " + Nome.Text + "\nAssunto: " + Assunto.SelectedValue + "\nE-mail: " + Email.Text + "\nMensagem: " + Mensagem.Text;
                MailMessage email = new MailMessage(de, para, assunto, mensagem);
                // With no arguments, the host and credentials come from the application's mail
                // settings in configuration. Disposing the client closes its connection.
                using (SmtpClient cliente = new SmtpClient())
                    cliente.Send(email);

                Page.ClientScript.RegisterStartupScript(this.GetType(), "OK", "<script type=text/javascript>alert('Mensagem enviada com sucesso!');this.close();</script>");
            }
        }

        protected string ValidaFormulario()
        {
            string modelo = string.Empty;

            // Index 0 is treated as the unselected first entry of the list.
            if (Assunto.SelectedIndex == 0)
                modelo += "- assunto\\n";

            if (String.IsNullOrEmpty(Nome.Text))
                modelo += "- nome\\n";

            if (String.IsNullOrEmpty(Email.Text))
                modelo += "- e-mail\\n";

            if (String.IsNullOrEmpty(Mensagem.Text))
                modelo += "- mensagem\\n\\n";

            // The header is prefixed only when some required field is missing.
            if (!String.IsNullOrEmpty(modelo))
                modelo = "ATENÇÃO!!! Preencha o(s) campo(s):\\n\\n" + modelo;

            Regex mailPattern = new Regex(@"^[A-Za-z0-9](([_\.\-]?[a-zA-Z0-9]+)*)@([A-Za-z0-9]+)(([\.\-]?[a-zA-Z0-9]+)*)\.([A-Za-z]{2,})$");

            // This check runs even after the required-field checks, so an empty e-mail yields both
            // "- e-mail" in the list and "E-MAIL INVÁLIDO!" at the end.
            if (!mailPattern.IsMatch(Email.Text))
                modelo += "E-MAIL INVÁLIDO!";

            return modelo;
        }
    }
}
