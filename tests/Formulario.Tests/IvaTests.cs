/*
 * Tests the VAT buttons against the sample company or an empty one, counting message boxes and
 * reading IVA lines back through a fresh link.
 */
using Xunit;

namespace Pruebas
{
    public class IvaTests : Pantalla
    {
        [Fact]
        public void Iva_lee_el_asiento_2_del_2_de_enero_y_recorre_sus_lineas_de_iva()
        {
            EmpresaDeMuestra();

            // Un apunte y dos líneas de IVA: la explicación y una caja por cada línea de IVA.
            Assert.Equal(3, Pulsar("btIVA").Count);
            // Three sample entries share number 000002, dated 20/01/23, 20/01/24 and 02/01/24.
            // Only the 02/01/24 one has two IVA lines, so a count of 2 shows which entry was read.
            Assert.Equal(2, EnlaceDelFormulario.ContadorIva);
        }

        [Fact]
        public void TiposIva_muestra_los_tipos_de_iva_de_la_empresa()
        {
            EmpresaNueva();

            // An empty company already holds these four types, each shown in its own message and
            // in this order.
            Assert.Equal(new[]
            {
                "Tipo: 01, Cuota: 21, Descripción: General, Recargo: 5.2",
                "Tipo: 02, Cuota: 10, Descripción: Reducido, Recargo: 1.4",
                "Tipo: 03, Cuota: 4, Descripción: Superreducido, Recargo: 0.5",
                "Tipo: 04, Cuota: 0, Descripción: Exento, Recargo: 0",
            }, Pulsar("btTiposIVA"));
        }

        [Fact]
        public void AñadirIva_graba_un_asiento_nuevo_del_2_de_enero_con_su_linea_de_iva()
        {
            EmpresaNueva();
            // El número que dejó otro botón no hace que el segundo asiento pise al primero.
            Pulsar("btNumAsiento");

            Assert.StartsWith("Función equivalente sin caracteres especiales: AddVAT.", Pulsar("btAñadirIVA")[0]);
            // A second press; the reads below expect two separate entries, the last with order
            // number 2 and the one before it with 1.
            Pulsar("btAñadirIVA");

            var enlace = EmpresaActiva();
            enlace.LeerUltimoAsiento();
            Assert.Equal("02/01/24", enlace.Fecha);
            Assert.Equal("430000000", enlace.Apunte(1).Cuenta);
            Assert.Equal(1, enlace.ContadorIva);
            Assert.Equal(36000, enlace.iva(1).Base);
            Assert.Equal("2", enlace.iva(1).NumeroOrden);
            enlace.LeerAnteriorAsiento();
            Assert.Equal("1", enlace.iva(1).NumeroOrden);
        }

        [Fact]
        public void ContadorIva_cuenta_las_lineas_de_iva_del_asiento_106()
        {
            EmpresaDeMuestra();
            Pulsar("btLeerAsiento");

            // btLeerAsiento loaded the sample's 000106 entry of 01/05/24, which has a single
            // AñadirIVA line.
            Assert.StartsWith("Contador de IVA: 1. ", Pulsar("btContadorIVA")[0]);
        }

        [Fact]
        public void ExisteIva_da_el_registro_de_la_referencia_265_o_cero()
        {
            EmpresaNueva();
            // Only the sample company has an IVA line with reference 265, in entry 000106.
            Assert.StartsWith("Resultado de ExisteIva: 0. ", Pulsar("btExisteIVA")[0]);

            EmpresaDeMuestra();
            Assert.StartsWith("Resultado de ExisteIva: 1. ", Pulsar("btExisteIVA")[0]);
        }
    }
}
