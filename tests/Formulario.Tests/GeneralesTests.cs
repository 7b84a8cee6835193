/*
 * Covers general buttons: explanation-only messages, cancelling an account, journal searches, the
 * link's date and the current user. Assertions read the first message shown or a fresh link on the
 * active company.
 */
using System;
using Xunit;

namespace Pruebas
{
    public class GeneralesTests : Pantalla
    {
        [Theory]
        [InlineData("btCarpetaa", "Con esta propiedad podremos consultar la carpeta que contiene las empresas en Conta.Net.")]
        [InlineData("btAño", "Función equivalente sin caracteres especiales: Year\r\n\r\nCon esta función podremos saber el año de la empresa que hemos abierto.")]
        [InlineData("btVersion", "Con esta función consultamos la version del servidor Olé que está en uso para ejecutar las funciones.")]
        public void Carpeta_Año_y_Version_abren_la_empresa_y_explican(string boton, string explicacion)
        {
            EmpresaDeMuestra();

            // Comparing with a one-element array also requires that no other message appears.
            Assert.Equal(new[] { explicacion }, Pulsar(boton));
        }

        [Fact]
        public void AnularCuenta_quita_la_cuenta_del_plan()
        {
            EmpresaDeMuestra();

            Assert.Equal("La cuenta 4300000001 ha sido anulada correctamente.", Pulsar("btAnuCuenta")[0]);
            var enlace = EmpresaActiva();
            Assert.False(enlace.LeerPlan("4300000001"));
        }

        [Theory]
        [InlineData("btBusDescrip")]
        [InlineData("btBusImport")]
        [InlineData("btBusRef")]
        public void Buscar_en_el_diario_dice_si_lo_encuentra(string boton)
        {
            EmpresaNueva();
            // The empty company must answer "False"; EmpresaDeMuestra then creates and fills
            // another company, after which the same button must answer "True".
            Assert.Equal("False", Pulsar(boton)[0]);

            EmpresaDeMuestra();
            Assert.Equal("True", Pulsar(boton)[0]);
        }

        [Fact]
        public void Fecha_guarda_el_año_con_dos_cifras()
        {
            EmpresaNueva();

            Pulsar("btFecha");

            // 31/12/24 carries the 2024 year given by EmpresaNueva, written with two digits.
            Assert.Equal("31/12/24", EnlaceDelFormulario.Fecha);
        }

        [Fact]
        public void Usuario_muestra_el_usuario_activo()
        {
            EmpresaNueva();

            Assert.Equal("El usuario activo en el programa es:" + Environment.UserName, Pulsar("btUsuario")[0]);
        }
    }
}
