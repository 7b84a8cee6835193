/*
 * Checks the company buttons: creating the first company in the emptied folder, showing the active
 * company's path and number, and buttons that only explain and must not touch the server.
 */
using System;
using Xunit;

namespace Pruebas
{
    public class EmpresaTests : Pantalla
    {
        [Fact]
        public void CrearEmpresa_en_carpeta_vacia_crea_la_001_y_la_deja_activa()
        {
            var mensajes = Pulsar("btCrearempresa");

            Assert.Equal(new[] { "La empresa 'Empresa Servidor Ole' ha sido creada exitosamente.", "Con esta función podremos crear empresas nuevas" }, mensajes);
            var enlace = EmpresaActiva();
            Assert.Equal("001", enlace.NumeroEmpresa());
            Assert.Equal(DateTime.Today.Year.ToString(), enlace.año());
            // "Empresa Servidor Ole" is 20 characters long, so the last 20 characters of Empresa()
            // must be exactly the new name.
            Assert.Equal("Empresa Servidor Ole", enlace.Empresa().Substring(enlace.Empresa().Length - 20));
        }

        [Fact]
        public void Empresa_muestra_ruta_y_nombre()
        {
            EmpresaDeMuestra();

            var mensajes = Pulsar("button1");

            Assert.Contains(carpeta, mensajes[0]);
            Assert.EndsWith("Muestra", mensajes[0]);
        }

        [Fact]
        public void NumeroEmpresa_muestra_el_numero_de_la_activa()
        {
            EmpresaDeMuestra();
            new NSOLE74.Enlace().CrearEmpresa("Segunda");

            // After the sample is built, a second link creates Segunda, and the form is expected
            // to report 002, the company created last.
            Assert.Equal("Número de la empresa: 002", Pulsar("btNumEmpresa")[0]);
        }

        [Fact]
        public void Los_botones_que_solo_explican_no_tocan_el_servidor()
        {
            foreach (var boton in new[] { "btAbrirEmpresa", "btCerrarEmpresa", "btAnularAsiento", "btLeerPlanEx" })
                Assert.Single(Pulsar(boton));
            // The constructor deleted the folder and nothing here creates a company, so the folder
            // must still be absent.
            Assert.False(System.IO.Directory.Exists(carpeta));
        }
    }
}
