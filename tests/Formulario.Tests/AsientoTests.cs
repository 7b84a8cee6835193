/*
 * Tests of the form's buttons that record, number and browse accounting entries through
 * EnlaceClass. Each test starts from a new or a sample company, presses a button by name, and
 * checks the returned messages or what the engine reads afterwards. Browsing follows two different
 * orders. First, next and previous sort by parsed date and then by number. Last takes the most
 * recently stored entry.
 */
using Xunit;

namespace Pruebas
{
    public class AsientoTests : Pantalla
    {
        [Fact]
        public void LeerUltAsiento_lee_el_ultimo_grabado_y_no_el_de_fecha_mas_alta()
        {
            EmpresaDeMuestra();

            // LeerUltimoAsiento indexes the stored list rather than the date-sorted one, so the
            // entry stored last (02/01/24, with two VAT lines) wins over entries with later dates.
            Pulsar("button2");

            Assert.Equal("02/01/24", EnlaceDelFormulario.Fecha);
            Assert.Equal(2, EnlaceDelFormulario.ContadorIva);
        }

        [Fact]
        public void LeerPrimAsiento_y_LeerProxAsiento_van_por_orden_de_fecha()
        {
            EmpresaDeMuestra();

            Pulsar("btPrimerAs");
            // Ordenados parses 20/01/23 as 20 January 2023, which sorts before 02/01/24, 2 January
            // 2024.
            Assert.Equal("20/01/23", EnlaceDelFormulario.Fecha);

            Pulsar("btProxAsiento");
            Assert.Equal("02/01/24", EnlaceDelFormulario.Fecha);
        }

        [Fact]
        public void LeerAntAsiento_lee_el_anterior_al_ultimo_leido()
        {
            EmpresaDeMuestra();
            Pulsar("btLeerAsiento");

            // LeerAnteriorAsiento finds the read entry's position in the date-sorted list and
            // steps back one. From entry 106 of 01/05/24, that step lands on the entry of
            // 20/01/24.
            Pulsar("btAntAsiento");

            Assert.Equal("20/01/24", EnlaceDelFormulario.Fecha);
            Assert.Equal("7000000001", EnlaceDelFormulario.Apunte(1).Cuenta);
        }

        [Fact]
        public void GrabarAsiento_sin_numero_toma_el_siguiente_del_contador()
        {
            EmpresaNueva();

            Assert.Equal("El apunte y la contabilidad analítica han sido añadidos correctamente.", Pulsar("btGbrAsiento")[0]);
            // With no number set, the two presses take 000001 and then 000002 from the company
            // counter.
            Pulsar("btGbrAsiento");

            var enlace = EmpresaActiva();
            enlace.LeerAsiento("11/12/24", "000002");
            Assert.Equal(1, enlace.ContadorApuntes);
            Assert.Equal(1, enlace.ContadorAnalitica);
        }

        [Fact]
        public void LeerAsiento_carga_el_asiento_106_del_1_de_mayo()
        {
            EmpresaDeMuestra();

            Assert.Equal("Los datos del asiento se han leído y mostrado correctamente.", Pulsar("btLeerAsiento")[0]);
            Assert.Equal(2, EnlaceDelFormulario.ContadorApuntes);
            Assert.Equal("1", EnlaceDelFormulario.iva(1).NumeroOrden);
        }

        [Fact]
        public void NumAsiento_prepara_el_numero_para_la_siguiente_lectura()
        {
            EmpresaDeMuestra();

            Pulsar("btNumAsiento");
            // Sin número, LeerAsiento lee el que tenga el enlace.
            string clave = "";
            // AbrirEmpresa with an empty name reopens the company named in activa.txt. Through
            // CerrarEmpresa it discards the pending entry, but it leaves the number set by
            // btNumAsiento untouched.
            EnlaceDelFormulario.AbrirEmpresa("", ref clave);
            EnlaceDelFormulario.LeerAsiento("05/01/24", "");

            Assert.Equal("6000000001", EnlaceDelFormulario.Apunte(1).Cuenta);
        }

        [Fact]
        public void AñadirApunte_graba_el_asiento_66_del_2_de_diciembre()
        {
            EmpresaNueva();

            Assert.Equal("El asiento ha sido grabado correctamente.", Pulsar("btAñadirApunte")[0]);

            var enlace = EmpresaActiva();
            // LeerAsiento pads the number to six digits, so a number given as 66 is stored and
            // found as 000066.
            enlace.LeerAsiento("02/12/24", "000066");
            Assert.Equal("4300000988", enlace.Apunte(1).Cuenta);
            Assert.Equal(5200, enlace.Apunte(1).Importe);
        }

        [Fact]
        public void ContApunte_cuenta_los_apuntes_del_asiento_106()
        {
            EmpresaDeMuestra();
            Pulsar("btLeerAsiento");

            Assert.Equal("El número de apuntes para el asiento 000106 es: 2", Pulsar("btContApunte")[0]);
        }

        [Fact]
        public void Apunte_lee_los_apuntes_del_asiento_2_del_20_de_enero()
        {
            EmpresaDeMuestra();

            Assert.Single(Pulsar("btApunte"));
            // Apunte is 1-based. Elemento returns null outside 1..Count, so this line fails if the
            // entry has fewer than two lines.
            Assert.Equal("5720000001", EnlaceDelFormulario.Apunte(2).Cuenta);
        }
    }
}
