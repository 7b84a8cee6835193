/*
 * xUnit tests that press the form's analytic-accounting and receivables buttons and check what
 * EnlaceClass stored or reports. Each test first prepares a company with EmpresaNueva or
 * EmpresaDeMuestra, then presses a button by name through Pulsar and compares the list of messages
 * it returns. Stored results are checked in one of three ways: a fresh engine from EmpresaActiva
 * reads entries back, the form's own engine EnlaceDelFormulario reports on the entry it left as
 * read, or Registros reads records by section and element type.
 */
using System;
using Xunit;

namespace Pruebas
{
    public class AnaliticaCarteraTests : Pantalla
    {
        [Fact]
        public void CrearAnalitica_crea_los_dos_centros_de_coste()
        {
            EmpresaNueva();

            Pulsar("btCrearAnalitica");

            // CrearAnalitica files the accounts in the company's Analitica list, whose elements
            // are PlanClass, so the expected cost centres are read back from that section and
            // type.
            Assert.Equal(new[] { "010001", "010002" }, Registros("Analitica", "PlanClass").ConvertAll(r => r["Cuenta"]));
        }

        [Fact]
        public void AñadirAnalitica_graba_un_asiento_nuevo_del_1_de_marzo_con_su_analitica()
        {
            EmpresaNueva();
            // El número que dejó otro botón no hace que el segundo asiento pise al primero.
            Pulsar("btNumAsiento");

            // The button must produce exactly one message, and the second press has to record a
            // separate entry.
            Assert.Single(Pulsar("btAñadirAnalitica"));
            Pulsar("btAñadirAnalitica");

            var enlace = EmpresaActiva();
            // LeerUltimoAsiento takes the last entry in stored order, which here is the one from
            // the second press.
            enlace.LeerUltimoAsiento();
            Assert.Equal("01/03/11", enlace.Fecha);
            Assert.Equal("6000000001", enlace.Apunte(1).Cuenta);
            Assert.Equal("0001", enlace.Analitica(1).CuentaAnalitica);
            Assert.Equal(5200, enlace.Analitica(1).Importe);
            // Grabar first removes any stored entry with the same date and number. If both presses
            // had carried the number set by btNumAsiento, the second would have replaced the
            // first. Stepping back in date order and still finding one analytic line shows that
            // both entries survived.
            enlace.LeerAnteriorAsiento();
            Assert.Equal(1, enlace.ContadorAnalitica);
        }

        [Fact]
        public void Analitica_lee_el_asiento_1_del_5_de_enero()
        {
            EmpresaDeMuestra();

            Assert.Single(Pulsar("btAnalítica"));
            // EnlaceDelFormulario keeps the entry the button read, so its counters still describe
            // that entry after Pulsar returns.
            Assert.Equal(1, EnlaceDelFormulario.ContadorAnalitica);
        }

        [Fact]
        public void ContAnalitica_muestra_cada_cuenta_analitica()
        {
            EmpresaDeMuestra();

            // The button returns its explanation first and then one line for each analytic account
            // of the read entry.
            Assert.Equal(new[] { "Determina la cantidad de apuntes de analítica después de leer un asiento.", "Cuenta Analítica 1: 0001" }, Pulsar("btContanalitica"));
        }

        [Fact]
        public void ContadorCartera_cuenta_la_cartera_del_asiento_106()
        {
            EmpresaDeMuestra();
            // This leaves entry 106 of 1 May as the read entry, and btContadorCartera then counts
            // its receivable lines.
            Pulsar("btLeerAsiento");

            Assert.Equal("El número de carteras asociadas al asiento es: 1", Pulsar("btContadorCartera")[0]);
        }

        [Fact]
        public void AñadirCartera_graba_el_vencimiento_con_el_numero_del_contador()
        {
            EmpresaNueva();

            Assert.Equal("El asiento ha sido grabado correctamente.", Pulsar("btAñadirCartera")[0]);

            var enlace = EmpresaActiva();
            // In a new company no number is set, so Grabar takes ++ContadorAsientos padded to six
            // digits. The first entry is therefore 000001.
            enlace.LeerAsiento("01/03/24", "000001");
            // The due date comes from the button's input. Dia parses it as either dd/MM/yy or
            // dd/MM/yyyy.
            Assert.Equal(new DateTime(2014, 12, 1), enlace.cartera(1).FechaVencimiento);
            // Grabar copies the entry number into every cartera line of the entry before saving.
            Assert.Equal("000001", enlace.cartera(1).Asiento);
        }

        [Fact]
        public void Cartera_lee_la_cartera_del_asiento_2_de_2023()
        {
            // Dos apuntes y un vencimiento: la cartera se recorre hasta su contador.
            EmpresaDeMuestra();

            Assert.Equal(new[] { "Con esta función podremos analizar diversas propiedades de la Cartera según los valores de EmpresaCN.fecha/EmpresaCN.número y usando el método de leer asiento." }, Pulsar("btCartera"));
            // The button returns only its explanation, so the entry it read is identified through
            // the form's engine.
            Assert.Equal("000002", EnlaceDelFormulario.cartera(1).Asiento);
        }
    }
}
