<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="contato.aspx.cs" Inherits="Formulario.contato" %>

<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>Contato - Casa Aurora</title>
</head>
<body>
    <form id="Form1" runat="server">
        <p>
            Assunto:
            <asp:DropDownList ID="Assunto" runat="server">
                <asp:ListItem Value="">Escolha um assunto</asp:ListItem>
                <asp:ListItem>Reservas</asp:ListItem>
                <asp:ListItem>Informações</asp:ListItem>
                <asp:ListItem>Sugestões</asp:ListItem>
            </asp:DropDownList>
        </p>
        <p>Nome: <asp:TextBox ID="Nome" runat="server" /></p>
        <p>E-mail: <asp:TextBox ID="Email" runat="server" /></p>
        <p>Mensagem:<br /><asp:TextBox ID="Mensagem" runat="server" TextMode="MultiLine" Rows="6" Columns="40" /></p>
        <asp:ImageButton ID="btn_enviar" runat="server" ImageUrl="~/enviar.svg" AlternateText="Enviar" OnClick="btn_enviar_Click" />
    </form>
</body>
</html>
