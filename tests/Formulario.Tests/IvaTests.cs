using Xunit;

namespace Pruebas
{
    public class IvaTests : Pantalla
    {
        [Fact]
        public void Iva_recorre_los_apuntes_del_asiento_leido_aunque_tenga_menos_lineas_de_iva()
        {
            EmpresaDeMuestra();
            Pulsar("btLeerAsiento");

            // Dos apuntes y una línea de IVA: iva(2) no existe y el botón lo salta.
            Assert.Equal(3, Pulsar("btIVA").Count);
            Assert.Null(EnlaceDelFormulario.iva(2));
        }

        [Fact]
        public void TiposIva_muestra_un_tipo_por_cada_linea_de_iva_leida()
        {
            EmpresaDeMuestra();
            Assert.StartsWith("No se encontraron tipos de IVA disponibles.", Pulsar("btTiposIVA")[0]);

            Pulsar("btLeerAsiento");

            Assert.Equal(new[] { "Tipo: 01, Cuota: 21, Descripción: General, Recargo: 5.2" }, Pulsar("btTiposIVA"));
        }

        [Fact]
        public void AñadirIva_graba_el_apunte_con_su_linea_de_iva()
        {
            EmpresaNueva();

            Assert.StartsWith("Función equivalente sin caracteres especiales: AddVAT.", Pulsar("btAñadirIVA")[0]);

            var enlace = EmpresaActiva();
            enlace.LeerUltimoAsiento();
            Assert.Equal("430000000", enlace.Apunte(1).Cuenta);
            Assert.Equal(1, enlace.ContadorIva);
            Assert.Equal(36000, enlace.iva(1).Base);
            Assert.Equal("1", enlace.iva(1).NumeroOrden);
        }

        [Fact]
        public void ContadorIva_cuenta_las_lineas_de_iva_del_asiento_106()
        {
            EmpresaDeMuestra();
            Pulsar("btLeerAsiento");

            Assert.StartsWith("Contador de IVA: 1. ", Pulsar("btContadorIVA")[0]);
        }

        [Fact]
        public void ExisteIva_da_el_registro_de_la_referencia_265_o_cero()
        {
            EmpresaNueva();
            Assert.StartsWith("Resultado de ExisteIva: 0. ", Pulsar("btExitIVA")[0]);

            EmpresaDeMuestra();
            Assert.StartsWith("Resultado de ExisteIva: 1. ", Pulsar("btExitIVA")[0]);
        }
    }
}
