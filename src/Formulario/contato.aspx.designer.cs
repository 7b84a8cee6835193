namespace Formulario
{
    public partial class contato
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;

        protected global::System.Web.UI.WebControls.DropDownList Assunto;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorAssunto;

        protected global::AjaxControlToolkit.ValidatorCalloutExtender RequiredFieldValidatorAssunto_ValidatorCalloutExtender;

        protected global::System.Web.UI.WebControls.TextBox Nome;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorNome;

        protected global::AjaxControlToolkit.ValidatorCalloutExtender RequiredFieldValidatorNome_ValidatorCalloutExtender;

        protected global::System.Web.UI.WebControls.TextBox Email;

        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidatorEmail;

        protected global::AjaxControlToolkit.ValidatorCalloutExtender RegularExpressionValidatorEmail_ValidatorCalloutExtender;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorEmail;

        protected global::AjaxControlToolkit.ValidatorCalloutExtender RequiredFieldValidatorEmail_ValidatorCalloutExtender;

        protected global::System.Web.UI.WebControls.TextBox Mensagem;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorMensagem;

        protected global::AjaxControlToolkit.ValidatorCalloutExtender RequiredFieldValidatorMensagem_ValidatorCalloutExtender;

        protected global::System.Web.UI.WebControls.ImageButton btn_enviar;

        protected global::System.Web.UI.ScriptManager ScriptManager1;
    }
}
