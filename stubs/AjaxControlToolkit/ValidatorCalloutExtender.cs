// Sustituto de ValidatorCalloutExtender de AjaxControlToolkit, paquete que aquí no se puede tener:
// contato.aspx.designer.cs declara campos de este tipo y el código no usa ninguno de sus miembros.
namespace AjaxControlToolkit
{
    public class ValidatorCalloutExtender
    {
    }
}
